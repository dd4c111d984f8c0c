/*
 * Code-behind for a page bound to OtherSetupOptionsViewModel; it loads the compiled XAML layout,
 * then sets the FAQ repeater's item template.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtherSetupOptionsPage : MvxContentPage<OtherSetupOptionsViewModel>
    {
        public OtherSetupOptionsPage()
        {
            // Must run first, because it creates FaqRepeater from the XAML; setting the template
            // before this call would hit a null field.
            InitializeComponent();
            // Each question opens and closes its answer when tapped.
            FaqRepeater.ItemTemplate = new DataTemplate(CreateFaqCell);
        }
    }
}
