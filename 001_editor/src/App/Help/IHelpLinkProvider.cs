/*
 * Internal interface whose implementers expose one read-only help URL string.
 */
namespace App.Help
{
    interface IHelpLinkProvider
    {
        string HelpURL { get; }
    }
}
