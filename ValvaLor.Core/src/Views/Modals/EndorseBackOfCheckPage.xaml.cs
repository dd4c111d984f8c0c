/*
 * Defines a page bound to EndorseBackOfCheckViewModel through MvvmCross that loads its XAML layout
 * and reports itself as a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;

namespace ValvaLor.Core.Views.Modals
{
    public partial class EndorseBackOfCheckPage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Modals.EndorseBackOfCheckViewModel>, IPageTransition
    {
        public EndorseBackOfCheckPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A fixed value, the same for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
