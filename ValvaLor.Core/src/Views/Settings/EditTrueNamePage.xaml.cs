/*
 * Defines a Xamarin.Forms page typed to EditTrueNameViewModel through the MvvmCross base class.
 */
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.Views.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;


namespace ValvaLor.Core.Views.Settings
{
    public partial class EditTrueNamePage : MvxContentPage<EditTrueNameViewModel>
    {
        /// <summary>
        /// InitializeComponent loads the page's XAML markup; without it the page shows no controls.
        /// </summary>
        public EditTrueNamePage() => InitializeComponent();
    }
}
