using ValvaLor.Core.Controls;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemoveExternalAccountCongratsPage : MvxContentPage<RemoveExternalAccountCongratsViewModel>, IPageTransition
	{
		public RemoveExternalAccountCongratsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shown modally. With the hardware back button swallowed and the navigation bar hidden,
		/// the header close icon and the return button, both bound to BackCommand, are the only
		/// ways to leave.
		/// </summary>
		public TransitionType PageTransition => TransitionType.Modal;

        /// <summary>
        /// Do not allow back button for this page
        /// :: Android::
        /// Eat the back button events.
        ///       NOTE: This event is known as a "soft back" or a "soft back button", because it
        ///             is implemented in Xamarin.Forms. It will only be invoked when the user
        ///             presses the Navigation hardware button from within the app.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
