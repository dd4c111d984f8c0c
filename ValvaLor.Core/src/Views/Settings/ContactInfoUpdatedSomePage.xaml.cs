/*
 * Code-behind for a page bound to ContactInfoUpdatedSomeViewModel; it loads its XAML layout and
 * declares a modal transition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class ContactInfoUpdatedSomePage : MvxContentPage<ContactInfoUpdatedSomeViewModel>, IPageTransition
    {
        public ContactInfoUpdatedSomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reported through IPageTransition, so code reading that interface can present this page
        /// modally.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
