/*
 * Contract for objects that expose a help address as a string.
 */
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

namespace EditorContracts
{
    interface IHelpLinked
    {
        string HelpURL { get; }
    }
}
