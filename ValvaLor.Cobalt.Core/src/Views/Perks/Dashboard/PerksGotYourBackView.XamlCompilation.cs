using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksGotYourBackView : ValvaLor.Core.Controls.BaseMvxContentView<ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard.PerksGotYourBackViewModel>
    {
    }
}
