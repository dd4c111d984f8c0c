/*
 * Code-behind for a Xamarin.Forms page whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountClosedPage
    {
        public AccountClosedPage()
        {
            // Builds the XAML-declared elements, so any code using them must run after this call.
            InitializeComponent();
        }
    }
}
