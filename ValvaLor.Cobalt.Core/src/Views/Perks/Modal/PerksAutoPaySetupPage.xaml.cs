/*
 * MvvmCross page for the perks auto-pay setup view model, built from compiled XAML, that reports a
 * modal slide-from-bottom transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal {

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class PerksAutoPaySetupPage : MvxContentPage<PerksAutoPaySetupViewModel>, IPageTransition
  {
    /// <summary>
    /// InitializeComponent builds the controls declared in XAML, so no named element exists until
    /// it returns.
    /// </summary>
    public PerksAutoPaySetupPage() => InitializeComponent();

    public TransitionType PageTransition => TransitionType.ModalSlideFromBottom;
  }
}
