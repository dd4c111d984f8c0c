using ValvaLor.Cobalt.Core.Helper;
using ValvaLor.Cobalt.Core.ViewModels.Perks;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Base;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksAPYView : BaseMvxContentView<PerksAPYViewModel>
    {
    }
}
