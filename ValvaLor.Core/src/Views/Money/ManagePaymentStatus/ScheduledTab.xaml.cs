/*
 * A XAML-compiled tab view whose generic base ties it to ScheduledTabViewModel; its layout lives
 * in the paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScheduledTab : TabbedContentView<ScheduledTabViewModel>
    {
        public ScheduledTab()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call.
            this.InitializeComponent();
        }
    }
}
