/*
 * A Xamarin.Forms content view for the UnlockGybViewModel, tied to it through its generic base,
 * whose layout comes from the paired XAML.
 */
#pragma warning disable RECS0108 // Warns about static fields in generic types
#pragma warning disable CS0660, CS0661
using ValvaLor.Cobalt.Core.ViewModels.PerksQualifierTour;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.PerksQualifierTour
{
	public partial class UnlockGybTab : BaseMvxContentView<UnlockGybViewModel>
	{
		public UnlockGybTab()
		{
			// Builds the controls declared in the paired XAML; without this call the view shows
			// nothing.
			InitializeComponent();
		}
	}
}
