/*
 * Shows the notice for a TrueName edit that needs an activated card, choosing a heading and body
 * from the flag passed in.
 */
using System;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class TrueNameActivateCardViewModel : BaseViewModel<bool>
    {
        public TrueNameActivateCardViewModel()
        {

        }

        protected override string CaptureId => String.Empty;

        private string _heading;
        public string Heading
        {
            get => _heading;
            set => SetProperty(ref _heading, value);
        }

        private string _body;
        public string Body
        {
            get => _body;
            set => SetProperty(ref _body, value);
        }

        /// <summary>
        /// True picks the TrueName-enabled texts and false the disabled ones. Both strings are set
        /// once here and are not refreshed afterwards.
        /// </summary>
        public override void Prepare(bool isTrueNameEnabled)
        {
            if (isTrueNameEnabled)
            {
                Heading = GetText("TitleTrueNameEnabled");
                Body = GetText("BodyTrueNameEnabled");
            }
            else
            {
                Heading = GetText("TitleTrueNameDisabled");
                Body = GetText("BodyTrueNameDisabled");
            }
        }
    }
}
