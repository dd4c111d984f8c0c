/*
 * Dashboard page typed to DashboardViewModel through MvvmCross, which opts out of animated
 * transitions by implementing IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class DashboardPage : MvxContentPage<DashboardViewModel>, IPageTransition
    {
        public DashboardPage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reports TransitionType.None, so navigating to this page uses no transition animation.
        /// </summary>
        public TransitionType PageTransition => TransitionType.None;

    }

}
