/*
 * Xamarin.Forms page typed by MvvmCross to RepowerSearchViewModel, whose constructor loads the
 * layout declared in the XAML.
 */
using ValvaLor.Core.ViewModels.Repower;
using FFImageLoading.Forms;
using MvvmCross.Forms.Views;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ValvaLor.Core.GlobalSetting;

namespace ValvaLor.Core.Views.Repower
{
    public partial class RepowerSearchPage : MvxContentPage<RepowerSearchViewModel>
    {
        public RepowerSearchPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call returns.
            InitializeComponent();
            
        }
    }
}
