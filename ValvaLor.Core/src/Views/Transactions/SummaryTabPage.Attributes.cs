using ValvaLor.Core.ViewModels.Transactions;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryTabPage : Controls.TabbedContentView<SummaryTabViewModel>
    {
    }
}
