/*
 * Shows an information view whose only command closes it through the navigation service; the base
 * is built with null services.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class MoveMoneyInfoViewModel : BaseViewModel 
    {
      protected override string CaptureId => string.Empty;
    
      private IMvxAsyncCommand _dismissCommand;

      public MoveMoneyInfoViewModel() : base(null, null, null, null, false)
      {
      }
    
      /// <summary>
      /// Created on first read and reused afterwards; each execution awaits one Close call.
      /// </summary>
      public IMvxAsyncCommand DismissCommand => _dismissCommand ?? (_dismissCommand = new MvxAsyncCommand(
                                                  async () =>
                                                  {
                                                    await NavigationService.Close();
                                                  }
                                                ));
    }
}
