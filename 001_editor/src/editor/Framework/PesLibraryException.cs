/*
 * Exception that keeps its text in PesLibraryMessage. Its constructor calls the parameterless base
 * constructor, so the inherited Message returns the default Exception text instead.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Design;

namespace editor.Framework
{
    public class PesLibraryException : Exception
    {
        string exceptionMessage;
        public string PesLibraryMessage
        {
            get { return exceptionMessage; }
            set { exceptionMessage = value; }
        }

        public PesLibraryException(String Message)
        {
            this.PesLibraryMessage = Message;
        }
    }
}
