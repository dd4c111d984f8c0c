/*
 * Shows the ATM disclosure once and remembers on the device that the user acknowledged it.
 * GotItCommand logs the tap, saves the flag as the string "True" only when the stored value reads
 * false, and then closes the screen. BackCommand logs a dismiss event and runs the inherited back
 * behaviour.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.Repower
{
	public class AllPointATMViewModel : BaseViewModel
	{
		protected override string CaptureId => string.Empty;

		/// <summary>
		/// Compares with true, so any stored value other than true reads as not yet acknowledged.
		/// </summary>
		public bool DidTapGotIt => this.DeviceStore.DidAlreadyShowAllPointATMDisclosure == true;

		private IMvxAsyncCommand _gotItCommand;
		public IMvxAsyncCommand GotItCommand => _gotItCommand ?? (_gotItCommand = new MvxAsyncCommand(async () =>
		{
			LogCommand("allpointATM.gotit", null, FunctionalLoggingEventType.clicked);
			if (this.DeviceStore.DidAlreadyShowAllPointATMDisclosure == false)
				this.DeviceStore.SaveValue(this.DeviceStore.Keys.DidAlreadyShowAllPointATMDisclosure, true.ToString());
			await NavigationService.Close();
		}));

		private IMvxAsyncCommand _backCommand;
		public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
		{
			LogCommand("repowerATMDisclosure.dismiss", null, FunctionalLoggingEventType.clicked);
			// Calls the base class's own command, not this override, so there is no recursion.
			await base.BackCommand.ExecuteAsync();
		}));
	}
}
