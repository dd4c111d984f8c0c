/*
 * A modal page for the NumberEntryViewModel, shown by MvvmCross as an iOS form sheet. Its
 * transition-completed hook finishes at once and does no work.
 */
using System.Threading.Tasks;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Style = Xamarin.Forms.Style;

namespace ValvaLor.Core.Views.Modals
{
    [MvxModalPresentation(
      ModalPresentationStyle = Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIModalPresentationStyle.FormSheet)]
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class NumberEntryPage : MvxContentPage<NumberEntryViewModel>, IPageTransition
    {
        public NumberEntryPage()
        {
            // Builds the XAML-compiled layout and must run before any named element is used.
            InitializeComponent();
        }

        public Task TransitionCompleted()
        {
            // Returns a task that is already complete, so callers awaiting it continue at once.
            return Task.CompletedTask;
        }
    }
}
