using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.PerksQualifier
{
    /// <summary>
    /// QualifyingPurchasesProgressPage page.
    /// </summary>
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>, IPageTransition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QualifyingPurchasesProgressPage"/> class.
        /// </summary>
        public QualifyingPurchasesProgressPage()
        {
            // Loads the XAML layout; it must run before any named element from the markup is used,
            // or those fields are still null.
            InitializeComponent();
        }

        /// <inheritdoc />
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
