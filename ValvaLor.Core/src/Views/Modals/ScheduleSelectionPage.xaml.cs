/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; its only logic is
 * loading that markup.
 */
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "MVVM View.")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScheduleSelectionPage
    {
        public ScheduleSelectionPage()
        {
            // Builds the controls declared in the paired XAML, so named elements are unset until
            // this call runs.
            InitializeComponent();
        }
    }
}
