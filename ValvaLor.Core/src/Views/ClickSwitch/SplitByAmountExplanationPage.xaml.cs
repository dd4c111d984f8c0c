/*
 * A compiled-XAML page bound to the split-by-amount explanation view model that only builds its
 * layout and declares a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using ViewModel = ValvaLor.Core.ViewModels.ClickSwitch.SplitByAmountExplanationViewModel;
 
namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplitByAmountExplanationPage : MvxContentPage<ViewModel>, IPageTransition
    {
        public SplitByAmountExplanationPage()
        {
            // Builds the elements declared in the page's XAML, so it must run before any of them
            // are used.
            InitializeComponent();
        }

		#region Interface Implementation
		/// <summary>
		/// A fixed value, so every instance reports the modal transition.
		/// </summary>
		public TransitionType PageTransition => TransitionType.Modal;
		#endregion
	}
}
