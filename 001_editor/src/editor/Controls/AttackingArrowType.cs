/*
 * Eight single-bit direction flags that fit in one byte; combine them with OR, so Up|Down gives
 * 0x11.
 */
using System;

namespace editor.Controls
{
    [Flags]
    public enum AttackingArrowType : byte
    {
        Down = 0x01,
        DownLeft = 0x02,
        Left = 0x04,
        UpLeft = 0x08,
        Up = 0x10,
        UpRight = 0x20,
        Right = 0x40,
        DownRight = 0x80
    }
}
