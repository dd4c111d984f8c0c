/*
 * Delegate for callbacks that take no arguments and return nothing.
 */
namespace ValvaLor.Core.Helpers
{
	public delegate void EmptyHandler();
}
