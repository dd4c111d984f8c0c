/*
 * Code-behind for a tab whose layout comes from XAML and whose base class is typed by
 * PerksAPYViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
	public partial class PerksAPYTab : TabbedContentView<PerksAPYViewModel>
	{
		public PerksAPYTab ()
		{
			// Loads the XAML half of this partial class, so named elements stay null until it
			// runs.
			InitializeComponent ();
		}
	}
}
