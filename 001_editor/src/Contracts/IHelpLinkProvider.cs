/*
 * Declares a contract that exposes a read-only help URL string.
 */
namespace Contracts
{
    internal interface IHelpLinkProvider
    {
        string HelpURL { get; }
    }
}
