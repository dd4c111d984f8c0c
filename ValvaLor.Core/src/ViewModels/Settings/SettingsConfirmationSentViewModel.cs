/*
 * Confirmation-sent screen that receives the OTP method type and shows two headers. Each header's
 * text key is built from the method's description string and looked up lazily on first read.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Settings;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsConfirmationSentViewModel : BaseViewModel<OtpConfirmationMethodTypes, bool>
    {
        private OtpConfirmationMethodTypes _methodType;
        private string _method;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// An empty string marks a header that hasn't been looked up yet; assigning "" through the
        /// setter makes the next read look it up again.
        /// </summary>
        private string _header1 = "";
        private string _header2 = "";

        public string Header1
        {
            get 
            {
                if(_header1 == "") {
                    // For a method whose description is D, the key is "Header1-D". If this is read
                    // before Prepare, _method is null, string.Format yields "Header1-", and that
                    // lookup is cached.
                    _header1 = GetText(string.Format("Header1-{0}", _method));
                }
                return _header1; 
            }
            set => SetProperty(ref _header1, value);
        }

        public string Header2
        {
            get
            {
                if (_header2 == "")
                {
                    _header2 = GetText(string.Format("Header2-{0}", _method));
                }
                return _header2;
            }
            set => SetProperty(ref _header2, value);
        }

        public override void Prepare(OtpConfirmationMethodTypes parameter)
        {
            _methodType = parameter;
            // The description string computed here is what both header keys are built from.
            _method = _methodType.GetDescription();
        }
    }
}
