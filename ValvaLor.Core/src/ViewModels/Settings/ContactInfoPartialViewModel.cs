/*
 * Carries per-item outcome flags for a contact info update: primary phone, primary email, mailing
 * address and physical address each have a success flag and a separate failed flag. The flags are
 * bindable properties raised through SetProperty. HasSuccesses and HasFailures combine them so a
 * caller can tell whether any item succeeded or failed.
 */
namespace ValvaLor.Core.ViewModels.Settings
{
    public class ContactInfoPartialViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// The success and failed flags for an item are independent: setting one never clears the
        /// other.
        /// </summary>
        bool _primaryPhoneSuccess;
        public bool IsPrimaryPhoneSuccess
        {
            get => _primaryPhoneSuccess;
            set => SetProperty(ref _primaryPhoneSuccess, value);
        }

        bool _primaryEmailSuccess;
        public bool IsPrimaryEmailSuccess
        {
            get => _primaryEmailSuccess;
            set => SetProperty(ref _primaryEmailSuccess, value);
        }

        bool _mailingAddressSuccess;
        public bool IsMailingAddressSuccess
        {
            get => _mailingAddressSuccess;
            set => SetProperty(ref _mailingAddressSuccess, value);
        }

        bool _physicalAddressSuccess;
        public bool IsPhysicalAddressSuccess
        {
            get => _physicalAddressSuccess;
            set => SetProperty(ref _physicalAddressSuccess, value);
        }


        bool _primaryPhoneFailed;
        public bool IsPrimaryPhoneFailed
        {
            get => _primaryPhoneFailed;
            set => SetProperty(ref _primaryPhoneFailed, value);
        }

        bool _primaryEmailFailed;
        public bool IsPrimaryEmailFailed
        {
            get => _primaryEmailFailed;
            set => SetProperty(ref _primaryEmailFailed, value);
        }
        
        bool _mailingAddressFailed;
        public bool IsMailingAddressFailed
        {
            get => _mailingAddressFailed;
            set => SetProperty(ref _mailingAddressFailed, value);
        }

        bool _physicalAddressFailed;
        public bool IsPhysicalAddressFailed
        {
            get => _physicalAddressFailed;
            set => SetProperty(ref _physicalAddressFailed, value);
        }

        /// <summary>
        /// True if at least one of the four success flags is set. It is false when all four are
        /// unset.
        /// </summary>
        public bool HasSuccesses()
        {
            return (IsPrimaryPhoneSuccess || IsPrimaryEmailSuccess || IsMailingAddressSuccess || IsPhysicalAddressSuccess);
        }

        /// <summary>
        /// Can be true together with HasSuccesses, which is the case of a partial update.
        /// </summary>
        public bool HasFailures()
        {
            return (IsPrimaryPhoneFailed || IsPrimaryEmailFailed || IsMailingAddressFailed || IsPhysicalAddressFailed);
        }
    }
}
