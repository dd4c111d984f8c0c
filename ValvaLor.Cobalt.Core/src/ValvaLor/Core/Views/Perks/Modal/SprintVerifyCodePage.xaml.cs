/*
 * Code-behind for an MvvmCross page typed to SprintVerifyCodeViewModel, whose layout comes from
 * the paired XAML, compiled at build time.
 */
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SprintVerifyCodePage : MvxContentPage<SprintVerifyCodeViewModel>
    {
        public SprintVerifyCodePage()
        {
            // Builds the controls declared in the XAML, so any constructor code that uses them
            // must come after this call.
            InitializeComponent();
        }
    }
}
