/*
 * Confirms that a code was sent; its two headers load their text lazily, and the int parameter is
 * accepted but ignored.
 */
using ValvaLor.Core.Models.Settings;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class SprintConfirmationSentViewModel : BaseViewModel<int, bool>
    {
        protected override string CaptureId => string.Empty;

        private string _header1 = "";
        public string Header1
        {
            get {
                // An empty string marks text that has not been loaded yet, so text that resolves
                // to empty is fetched again on every read; setting a non-empty value skips the
                // lookup.
                if (_header1 == "")
                {
                    _header1 = GetCallerMemberText();
                }
                return _header1;
            }
            set => SetProperty(ref _header1, value);
        }

        private string _header2 = "";
        public string Header2
        {
            get {
                if (_header2 == "")
                {
                    _header2 = GetCallerMemberText();
                }
                return _header2;
            }
            set => SetProperty(ref _header2, value);
        }

        public override void Prepare(int parameter)
        {
            
        }
    }
}
