/*
 * Shows a failure screen after a TrueName update and fills its header, body and button label from
 * the error type given to Prepare. Only the service-downtime case sets a flag. Once the page has
 * appeared, that flag removes the edit page from the back stack, so leaving this page skips the
 * edit page.
 */
using ValvaLor.Core.Services;
using System;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class TrueNameUpdateFailedViewModel : BaseViewModel<ValvaLor.Core.Helpers.TrueNameErrorType>
    {
        /// <summary>
        /// Set only by Prepare for FisDowntime. It is read in ViewAppeared, which MvvmCross calls
        /// after Prepare.
        /// </summary>
        private bool _closePreviousPage = false;

        public TrueNameUpdateFailedViewModel()
        {
        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (_closePreviousPage) {
                NavigationService.RemovePreviousPage(typeof(EditTrueNameViewModel));
            }
        }

        protected override string CaptureId => String.Empty;

        private string _header;
        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }

        private string _body;
        public string Body
        {
            get => _body;
            set => SetProperty(ref _body, value);
        }

        private string _buttonLabel;
        public string ButtonLabel
        {
            get => _buttonLabel;
            set => SetProperty(ref _buttonLabel, value);
        }

        public override void Prepare(Helpers.TrueNameErrorType parameter)
        {
            // Too many attempts offers Continue, the two name-validation errors offer a way back
            // to edit the name, and downtime offers Return. Any other value leaves all three texts
            // null.
            switch (parameter)
            {
                case Helpers.TrueNameErrorType.TooManyAttempts:
                    Header = GetText("TooManyAttemptsTitle");
                    Body = GetText("TooManyAttemptsBody");
                    ButtonLabel = GetText("ContinueButton");
                    break;
                case Helpers.TrueNameErrorType.SpecialCharacters:
                    Header = GetText("OopsTitle");
                    Body = GetText("SpecialCharactersBody");
                    ButtonLabel = GetText("GoBackAndEditButton");
                    break;
                case Helpers.TrueNameErrorType.InappropriateName:
                    Header = GetText("InappropriateTitle");
                    Body = GetText("InappropriateBody");
                    ButtonLabel = GetText("GoBackAndEditButton");
                    break;
                case Helpers.TrueNameErrorType.FisDowntime:
                    Header = GetText("FeatureUnavailableTitle");
                    Body = GetText("FeatureUnavailableBody");
                    ButtonLabel = GetText("ReturnButton");
                    _closePreviousPage = true;
                    break;
                default:
                    break;
            }
        }

    }
}
