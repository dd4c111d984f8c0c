/*
 * Drives the app's root tab bar: Prepare stores an account container, Initialize starts an empty
 * task on the shared engagement model and tries to select that container's tab, and the first
 * ViewAppearing asks navigation to make this view the root. When no tabbed page is showing yet,
 * the selection is deferred to a single retry in ViewAppeared. ShouldExitApp handles back presses
 * by returning to the first tab unless it is already showing.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Dashboard;
using ValvaLor.Core.PresentationHints;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class RootTabbedViewModel : BaseViewModel<AccountContainer>
    {
        /// <summary>
        /// Set by Prepare; while it is null, LoadTabs skips tab selection.
        /// </summary>
        private AccountContainer _accountContainer;
        private readonly EarlyLifeEngagementModel _model;
        /// <summary>
        /// Set when ChangeContainer finds no tabbed page; ViewAppeared clears it and retries with
        /// the stored container.
        /// </summary>
        private bool _postLoad;
        /// <summary>
        /// Keeps the root hint from being sent more than once per instance.
        /// </summary>
        private bool _hasAppeared = false;
        protected override string CaptureId => string.Empty;

        public RootTabbedViewModel(EarlyLifeEngagementModel model) : base(null, false)
        {
            _model = model;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            LoadTabs();
        }
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            MakeTabsRoot();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (_postLoad)
            {
                _postLoad = false;
                ChangeContainer(_accountContainer);
            }
        }

        public virtual void MakeTabsRoot()
        {
            if (!_hasAppeared)
            {
                NavigationService.ChangePresentation(new MakeTopViewRootHint());
                _hasAppeared = true;
            }
        }
        public void ChangeContainer(AccountContainer container, TabbedPage tabbedPage = null)
        {
            // Without an explicit page, the main NavigationPage's current page is used; if that is
            // not a TabbedPage, selection is deferred.
            var tabPage = tabbedPage ?? (Application.Current.MainPage as NavigationPage).CurrentPage as TabbedPage;

            if (tabPage == null)
            {
                _postLoad = true;
            }
            else if (tabPage.Children.Count >= 5)
            {
                // Tab order is Home 0, Add 1, Move 2, MyCard 3, More 4; other values change
                // nothing, as do fewer than five children.
                switch (container.Page)
                {
                    case Pages.Add:
                        tabPage.CurrentPage = tabPage.Children[1];
                        break;
                    case Pages.Home:
                        tabPage.CurrentPage = tabPage.Children[0];
                        break;
                    case Pages.More:
                        tabPage.CurrentPage = tabPage.Children[4];
                        break;
                    case Pages.Move:
                        tabPage.CurrentPage = tabPage.Children[2];
                        break;
                    case Pages.MyCard:
                        tabPage.CurrentPage = tabPage.Children[3];
                        break;
                }
            }
        }

        public void LoadTabs()
        {
            // The task is started only after the selection attempt below, so anything awaiting it
            // on the model finishes after that attempt.
            _model.RootPageLoaded = new Task(() =>
            {

            });

            if (_accountContainer != null)
            {
                ChangeContainer(_accountContainer);
            }

            _model.RootPageLoaded.Start();
        }

        public bool ShouldExitApp()
        {
            var tabPage = (Application.Current.MainPage as NavigationPage).CurrentPage as TabbedPage;
            // Counts the children before the current one; on the third tab pageIndex is 2, so the
            // first tab is selected and false is returned.
            int pageIndex = 0;
            foreach (Page page in tabPage.Children)
            {
                if (page == tabPage.CurrentPage) break;
                pageIndex++;
            }
            
            bool shouldExit = pageIndex == 0;
            if (pageIndex > 0)
                tabPage.CurrentPage = tabPage.Children[0];

            return shouldExit;
        }

        public override void Prepare(AccountContainer parameter)
        {
            _accountContainer = parameter;
        }
    }
}
