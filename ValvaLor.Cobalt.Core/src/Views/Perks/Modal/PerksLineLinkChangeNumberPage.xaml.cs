/*
 * Code-behind for a XAML page compiled at build time; it builds its view on construction and
 * reports TransitionType.MvxModal through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PerksLineLinkChangeNumberPage : IPageTransition
	{
		public PerksLineLinkChangeNumberPage ()
		{
			// Builds the elements declared in XAML; named elements are null until this runs.
			InitializeComponent ();
		}

		public TransitionType PageTransition => TransitionType.MvxModal;
	}
}
