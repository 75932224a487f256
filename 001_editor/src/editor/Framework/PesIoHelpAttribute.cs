/*
 * Defines an attribute that carries two integers, an offset and a divider, which only its
 * constructor sets.
 */
using System;

namespace editor.Framework
{
    public class PesIoHelpAttribute : Attribute
    {
        public readonly int Offset;
        public readonly int Divider;

        public PesIoHelpAttribute(int offset, int divider)
        {
            this.Offset = offset;
            this.Divider = divider;
        }
    }
}
