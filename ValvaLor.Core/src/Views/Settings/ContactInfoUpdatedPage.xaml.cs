/*
 * Defines the page for the contact-info-updated view model, bound through MvvmCross, and reports a
 * modal transition type through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class ContactInfoUpdatedPage : MvxContentPage<ContactInfoUpdatedViewModel>, IPageTransition
    {
        public ContactInfoUpdatedPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A fixed value that does not depend on page state.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
