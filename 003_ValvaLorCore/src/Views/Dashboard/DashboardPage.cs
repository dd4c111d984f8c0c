using ValvaLor.Api.Models;
using ValvaLor.Core.Views.Banking;
using ValvaLor.Core.Interfaces.Dependencies.Platform;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Resources.Strings;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using ValvaLor.Core.Views.LinkBank;
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.Dependencies.Data;
using ValvaLor.Core.ViewModels.Banking.Transfer;
using ValvaLor.Core.ViewModels.Incentives.SweepRoundups;
using ValvaLor.Core.ViewModels.Incentives.Spend;
using Xamarin.CommunityToolkit.UI.Views;
using ValvaLor.Core.ViewModels.OpenNewAccount;
using ValvaLor.Core.ViewModels.Education;
using ValvaLor.Core.ViewModels.Banking.Transactions;
using ValvaLor.Core.ViewModels.Nickname;
using ValvaLor.Core.Views.SideMenu;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardPage : MvxContentPage<DashboardViewModel>, IPageTransition
    {
    }
}
