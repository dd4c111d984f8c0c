/*
 * Xamarin.Forms page tied by MvvmCross to M2MIntroductionViewModel; its constructor only loads the
 * XAML layout.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class M2MIntroductionPage : MvvmCross.Forms.Views.MvxContentPage<ViewModels.Money.Money2Money.M2MIntroductionViewModel>
    {
        public M2MIntroductionPage()
        {
            // Creates the elements declared in the paired XAML, so they exist before anything uses
            // them.
            InitializeComponent();
        }
    }
}
