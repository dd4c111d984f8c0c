using ValvaLor.Api.Models;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlFilePath("Views/Money/Money2Money/PendingInvitationsTab.xaml")]
    public partial class PendingInvitationsTab : Controls.TabbedContentView<ViewModels.Money.Money2Money.PendingInvitationsViewModel>
    {
    }
}
