/*
 * Defines an internal contract for types that expose a read-only help URL string.
 */
namespace HelpLinks {
	
	internal interface IHelpLinkProvider {
		
		string HelpURL { get; }
	}
	
}
