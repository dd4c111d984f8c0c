using ValvaLor.Cobalt.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Settings
{
    public partial class MyTalvoZoIDPage : MvxContentPage<MyTalvoZoIDViewModel>
    {
        /// <summary>
        /// Code-behind for the markup page; the generic argument ties it to MyTalvoZoIDViewModel
        /// for MvvmCross binding.
        /// </summary>
        public MyTalvoZoIDPage()
        {
            // Builds the layout from the page's markup; must run before any control is accessed.
            InitializeComponent();
        }
    }
}
