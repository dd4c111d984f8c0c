/*
 * Xamarin.Forms page whose MvvmCross view model is FieldsEntryViewModel; its layout comes from
 * XAML.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using ValvaLor.Core.Views.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class FieldsEntryPage : MvxContentPage<FieldsEntryViewModel>
    {
        public FieldsEntryPage()
        {
            // Builds the XAML-declared controls, so it must run before they are used.
            InitializeComponent();
        }
    }
}
