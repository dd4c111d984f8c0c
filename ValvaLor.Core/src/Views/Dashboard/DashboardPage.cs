using ValvaLor.Api.Models;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using Acr.UserDialogs;
using Xamarin.CommunityToolkit.UI.Views;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardPage : MvxContentPage<DashboardViewModel>, IPageTransition
    {
    }
}
