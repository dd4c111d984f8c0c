/*
 * Lets the user choose which contact number to link, starting from a SelectContactNumberModel
 * passed in. Prepare stores the model, and Initialize reads it. Initialize turns each PhoneOptions
 * entry into a RadioSelection, with the key as Id and the value as Heading, and preselects the
 * entry at OtpIndex. MvvmCross calls Prepare before Initialize, which this order depends on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksLineLinkChangeNumberViewModel : BaseViewModel<SelectContactNumberModel, SelectContactNumberModel>
    {
        #region Private Vars

        private readonly IDialogs _userDialogs;
        private readonly ILoginModel _loginModel;
        private SelectContactNumberModel _selectContactModel;
        private System.Collections.Generic.IList<RadioSelection> _contactNumbers;
        private RadioSelection _selectedContactNumber;

        #endregion

        #region Commands

        private IMvxAsyncCommand _numberExplainationCommand;
        private IMvxAsyncCommand _linkNumber;

        #endregion

        #region Overrides
        protected override string CaptureId { get => string.Empty; }

        #endregion

        #region Properties
        public System.Collections.Generic.IList<RadioSelection> ContactNumbers
        {
            get => _contactNumbers;
            set => SetProperty(ref _contactNumbers, value);
        }

        public RadioSelection SelectedContactNumber
        {
            get => _selectedContactNumber;
            set => SetProperty(ref _selectedContactNumber, value);
        }



        #endregion

        #region Constructor

        public PerksLineLinkChangeNumberViewModel(IDialogs userDialogs, ILoginModel loginModel) : base(null, false)
        {
            _loginModel = loginModel;
            _userDialogs = userDialogs;
        }

        public override void Prepare(SelectContactNumberModel parameter)
        {
            _selectContactModel = parameter;
           
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            ContactNumbers = new System.Collections.Generic.List<RadioSelection>();
            // List order follows the dictionary's key enumeration, and OtpIndex indexes into that
            // order. With two keys and an OtpIndex of 1, the second entry is preselected. An
            // OtpIndex outside the list throws ArgumentOutOfRangeException.
            _selectContactModel.PhoneOptions.Keys.ToList().ForEach(x => ContactNumbers.Add(new RadioSelection { Heading = _selectContactModel.PhoneOptions[x], Id = x }));
            SelectedContactNumber = ContactNumbers[_selectContactModel.OtpIndex];
            // Marks the item itself as selected, in addition to setting SelectedContactNumber.
            SelectedContactNumber.IsSelected = true;
        }

        #endregion

        #region Commands


        public IMvxAsyncCommand NumberExplainationCommand
        {
            get => _numberExplainationCommand ??
                   (_numberExplainationCommand = new MvxAsyncCommand(async () =>
                   {
                       await NavigationService.Navigate<NumbersNotRecognizedViewModel>();
                   }));
        }

        public IMvxAsyncCommand LinkNumber
        {
            get=> _linkNumber ??
                  (_linkNumber = new MvxAsyncCommand (async () =>
                  {
                      bool updatePrimary = false;

                      // Only a number other than the first opens the update screen, which returns
                      // a bool. Choosing index 0, or an item not in the list (IndexOf gives -1),
                      // skips it.
                      if (ContactNumbers.IndexOf(SelectedContactNumber) > 0)
                          updatePrimary = await NavigationService.Navigate<UpdateContactNumberViewModel, bool>();

                  }));
        }

        #endregion
       
    }
}
