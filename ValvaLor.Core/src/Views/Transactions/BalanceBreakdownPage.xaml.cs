/*
 * Xamarin.Forms page code-behind whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Transactions;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BalanceBreakdownPage
    {
        public BalanceBreakdownPage()
        {
            // Loads the controls declared in XAML, which must happen before any are accessed.
            InitializeComponent();
        }
    }
}
