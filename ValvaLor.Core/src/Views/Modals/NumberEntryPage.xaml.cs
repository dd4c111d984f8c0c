/*
 * Code-behind for an MvvmCross page bound to NumberEntryViewModel, which builds its XAML layout on
 * construction and reports a modal transition type.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals {
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class NumberEntryPage : MvxContentPage<NumberEntryViewModel>, IPageTransition {
    public NumberEntryPage() {
      InitializeComponent();
    }
    /// <summary>
    /// Exposed through IPageTransition.
    /// </summary>
    public TransitionType PageTransition => TransitionType.Modal;
  }
}
