using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.Money2Money;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PendingInvitationsTab : TabbedContentView<PendingInvitationsViewModel>
    {
    }
}
