/*
 * Code-behind for the instant-offers tab, typed to its view model through TabbedContentView.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
	public partial class PerksInstantOffersTab : TabbedContentView<PerksInstantOffersViewModel>
	{
        public PerksInstantOffersTab()
		{
			// Builds the controls declared in the paired XAML, so they exist before anything uses
			// them.
			InitializeComponent();
		}

	}
}
