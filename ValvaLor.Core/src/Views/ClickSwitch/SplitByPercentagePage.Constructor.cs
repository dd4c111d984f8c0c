/*
 * Declares the MvvmCross Forms page typed to SplitByPercentageViewModel, with its XAML compiled at
 * build time.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplitByPercentagePage : MvxContentPage<SplitByPercentageViewModel>
    {
        public SplitByPercentagePage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
