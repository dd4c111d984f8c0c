/*
 * Settings view model whose only members are a capture identifier override and a constructor that
 * accepts a navigation service and stores nothing.
 */
using ValvaLor.Core.ViewModels;
using MvvmCross.Navigation;

namespace ValvaLor.Cobalt.Core.ViewModels.Settings
{
    public class MyTalvoZoIDNoDataViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public MyTalvoZoIDNoDataViewModel(IMvxNavigationService navigationService)
        {
        }
    }
}
