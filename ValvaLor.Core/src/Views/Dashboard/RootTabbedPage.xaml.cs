/*
 * Hosts the app's root tab bar. On construction it binds the view model and has the navigation
 * service add five tabs in display order, passing an optional account to the add-money and
 * move-money tabs. It remembers the last tab shown other than the More page, so reselecting More
 * goes back to that tab, while reselecting any other tab scrolls its page to the top. Each tab
 * change also switches the More page's title between its active and normal text.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.AddMoney;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.More;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.Views.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class RootTabbedPage : MvxTabbedPage<RootTabbedViewModel> , IPageTransition
    {
        /// <summary>
        /// Last tab shown other than the More page, used by TabReselected to step back from More.
        /// </summary>
        Page _previousPage = null;
        /// <summary>
        /// The More page once it has been shown, kept so its title can be reset after the user
        /// leaves it.
        /// </summary>
        MorePage _page = null;

        public RootTabbedPage() : base()
        {
            InitializeComponent();

            // Asks Android to keep up to four offscreen tab pages alive, which covers the other
            // four of the five tabs.
            On<Xamarin.Forms.PlatformConfiguration.Android>().SetOffscreenPageLimit(4);
        }

        public bool TabBarEnabled
        {
            get { return (bool)GetValue(TabBarEnabledProperty); }
            set { SetValue(TabBarEnabledProperty, value);}
        }
        public static readonly BindableProperty TabBarEnabledProperty = BindableProperty.Create(nameof(TabBarEnabled), typeof(bool),
            typeof(RootTabbedPage), true, BindingMode.TwoWay);


        public override async Task Constructed(object parameter)
        {
            BindingContext = ViewModel;
            AccountContainer accountContainer = null;
            // Any parameter that is not an AccountContainer leaves the account null for both money
            // tabs.
            if (parameter is AccountContainer container) accountContainer = container;

            // the order that the pages are added is the order that they are displayed in the TabbedView
            await ViewModel.NavigationService.AddTab<DashboardViewModel>(this);
            await ViewModel.NavigationService.AddTab<AddMoneyKickoffViewModel, ValvaLor.Api.Models.Account>(this, accountContainer?.Account);
            await ViewModel.NavigationService.AddTab<MoveMoneyKickoffViewModel, ValvaLor.Api.Models.Account>(this, accountContainer?.Account);
            await ViewModel.NavigationService.AddTab<CardsViewModel>(this);
            await ViewModel.NavigationService.AddTab<MoreViewModel>(this);
        }

        public TransitionType PageTransition => TransitionType.SlideFromRight;

        public void TabReselected()
        {
            // If More was the first page ever shown, _previousPage is More itself, so this just
            // reselects it.
            if (CurrentPage is MorePage)
                CurrentPage = _previousPage;
            else
                ScrollToTop(CurrentPage);
        }

        private void ScrollToTop(Page page)
        {
            switch (page)
            {
                case ContentPage contentPage:
                    {
                        // Only a ScrollView set directly as the page content is scrolled. It goes
                        // to x 0 and to its own top margin as y.
                        if (contentPage.Content is ScrollView scrollView)
                            scrollView.ScrollToAsync(0, scrollView.Margin.Top, true);
                        break;
                    }
                default:
                    break;
            }
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            if (CurrentPage is MorePage)
            {
                _page = CurrentPage as MorePage;
                CurrentPage.Title = ViewModel.GetText(nameof(MoreViewModel), "MoreActiveTitle");
                
            }
            else if ( _page != null)
                _page.Title = ViewModel.GetText(nameof(MoreViewModel), "MoreTitle");

            // The first page shown is recorded even if it is More. After that, only pages other
            // than More replace it.
            if ( _previousPage == null)
                _previousPage = CurrentPage;
            else if ( !(CurrentPage is MorePage) )
                _previousPage = CurrentPage;


        }
    }
}
