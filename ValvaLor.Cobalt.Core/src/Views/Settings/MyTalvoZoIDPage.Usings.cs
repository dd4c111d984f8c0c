using ValvaLor.Cobalt.Core.Models.Common;
using ValvaLor.Cobalt.Core.Models.Settings;
using ValvaLor.Cobalt.Core.Utils;
using ValvaLor.Cobalt.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Messenger;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Page = ValvaLor.Core.Models.Controls.Page;

namespace ValvaLor.Cobalt.Core.Views.Settings
{
    public partial class MyTalvoZoIDPage : MvxContentPage<MyTalvoZoIDViewModel>
    {
      
    }
}
