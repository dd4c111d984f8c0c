/*
 * Code-behind pairing the XAML page with MoreViewModel via MvvmCross.
 */
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    public partial class MorePage : MvxContentPage<MoreViewModel>
    {
        public MorePage()
        {
            // Loads the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
