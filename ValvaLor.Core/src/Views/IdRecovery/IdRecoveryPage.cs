/*
 * A page bound to IdRecoveryViewModel through WebPageBase, adding only a modal PageTransition
 * value for IPageTransition readers.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.IdRecovery;

namespace ValvaLor.Core.Views.IdRecovery
{
	public class IdRecoveryPage : WebPageBase<IdRecoveryViewModel>, IPageTransition
	{
		public IdRecoveryPage()
		{
		}
	    public TransitionType PageTransition => TransitionType.Modal;
    }
}
