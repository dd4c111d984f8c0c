/*
 * Result screen for a partly successful contact info update. It receives the per-item outcome
 * flags as its navigation parameter and exposes them for binding.
 */
namespace ValvaLor.Core.ViewModels.Settings
{
    public class ContactInfoUpdatedSomeViewModel : BaseViewModel<ContactInfoPartialViewModel>
    {

        ContactInfoPartialViewModel _contactInfoPartialViewModel;
        public ContactInfoPartialViewModel ContactInfoPartialViewModel
        {
            get => _contactInfoPartialViewModel;
            set => SetProperty(ref _contactInfoPartialViewModel, value);
        }

        protected override string CaptureId => "settings.setEmailOrPhone";

        /// <summary>
        /// Assigns the backing field directly, so no property change notification is raised for
        /// ContactInfoPartialViewModel here.
        /// </summary>
        public override void Prepare(ContactInfoPartialViewModel parameter)
        {
            _contactInfoPartialViewModel = parameter;
        }
    }
}
