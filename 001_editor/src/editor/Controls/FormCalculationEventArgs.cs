/*
 * Event argument type that adds no data to EventArgs, so handlers receive only the signal.
 */
using System;

namespace editor.Controls
{
    public class FormCalculationEventArgs : EventArgs
    {
    }
}
