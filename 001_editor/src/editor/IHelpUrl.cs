/*
 * Declares a read-only help address for any implementing type.
 */
using System.Media;


namespace editor
{
    interface IHelpUrl
    {
        string HelpURL { get; }
    }
}
