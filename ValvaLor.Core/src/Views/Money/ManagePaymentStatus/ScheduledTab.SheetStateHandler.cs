/*
 * Holds ScheduledTab's bottom-sheet state handler, which takes no action, and a nullable height
 * field.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.Controls;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlFilePath("Views/Money/ManagePaymentStatus/ScheduledTab.xaml")]
    public partial class ScheduledTab : TabbedContentView<ScheduledTabViewModel>
    {
        /// <summary>
        /// Stays null until a height is assigned.
        /// </summary>
        double? SelectedHeight;

        /// <summary>
        /// Ignores the target-state arguments.
        /// </summary>
        void Handle_SheetStateChanged(object sender, AC_BottomSheet.TargetStateEventArgs args)
        {
        }
    }
}
