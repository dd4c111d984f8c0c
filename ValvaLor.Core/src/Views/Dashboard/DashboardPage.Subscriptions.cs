/*
 * Wires the dashboard page to its view model with ReactiveUI streams. On each binding-context
 * change it clears the page's own disposables. Inside WhenActivated it subscribes to the accounts
 * collection, the current tab, the get-started and banner flags and the shared-invite state, and
 * updates views on the main thread. Most of these paths end in AccountActivationPush. That method
 * calls AccountActivationPushService with dialog callbacks only after a multifactor skip, and then
 * clears that flag. Otherwise it makes a plain call, but only on Android. Appearing and
 * disappearing toggle _carouselAnimationReady, and _notificationHandlerAdded keeps the
 * notification tap handler from being added more than once.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Dashboard;
using Xamarin.Forms;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using System;
using System.Linq;
using Correlate.DebugConverter.System;
using ReactiveUI;
using System.Reactive.Disposables;
using ValvaLor.Core.Models;
using System.Reactive.Linq;
using CarouselView.FormsPlugin.Abstractions;

namespace ValvaLor.Core.Views.Dashboard
{
    [CustomNavigationPage(0, IsRoot = true, SaveToMemory = true)]
    public partial class DashboardPage : MvxContentPage<DashboardViewModel>, IPageTransition
    {
        protected override void OnAppearing()
        {
            // ViewIsAlreadyPresented is set only after the first appearance, so the first showing
            // skips the refresh and every later return to the page re-runs RefreshDataCommand.
            if(ViewModel.ViewIsAlreadyPresented)
                ViewModel.RefreshDataCommand.Execute(null);

            base.OnAppearing();
            ViewModel.ViewIsAlreadyPresented = true;
            _carouselAnimationReady = true;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _carouselAnimationReady = false;
        }
        protected override void OnBindingContextChanged()
        {
            // The subscriptions below are registered on the disposables passed in by
            // WhenActivated, which ReactiveUI disposes on deactivation, not on _disposables.
            _disposables.Clear();

            base.OnBindingContextChanged();

            this.WhenActivated(disposables =>
            {
                // Take(1) means this runs once per activation, at the first non-empty accounts
                // collection. Later collection changes are handled by the subscription further
                // down.
                ViewModel.WhenAnyValue(x => x.AccountsCollection)
                    .Where(accounts => accounts != null && accounts.Any())
                    .Take(1)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(
                        _ =>
                    {
                        // The partner bank view shows only when EnablePartnerBank converts to true
                        // and HidePartnerSection converts to false. false is the fallback passed
                        // to both conversions.
                        PartnerBankView.IsVisible = ViewModel.Settings.EnablePartnerBank.Convert(false) && 
                                                    ViewModel.Settings.HidePartnerSection.Convert(false) is false;
                            
                        // The chained assignment makes both the get-started view and the account
                        // carousel visible. The get-started checks below need the carousel to be
                        // visible.
                        GetStartedView.IsVisible = CarouselViewAccounts.IsVisible = true;
                        
                        AccountActivationPush();

                    });
                
                // This handler is added only on the first activation, so a reactivation doesn't
                // add another one and a tap opens the account once.
                if (_notificationHandlerAdded is false)
                {
                    _notificationHandlerAdded = true;
                    // This handler is not added to disposables, so it stays attached after
                    // deactivation.
                    NotificationView.EventHandler += (sender, e)=>
                    {
                        if(e.DisplayAccount != null)
                            ViewModel.OpenAccountCommand.Execute(e.DisplayAccount);
                    };
                }
                
                // Watching ViewModel.CurrentPage through the page means a replaced view model also
                // re-emits. Swiping is allowed only on the Accounts tab, and the menu tab is
                // synced for every tab.
                this.WhenAnyValue(x => x.ViewModel
                        .CurrentPage)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(x =>
                    {
                        CarouselViewAccounts.IsSwipeEnabled = x == DashboardTabs.Accounts; 
                        MenuTabView.SetCurrentTab(x);
                        
                        // The bounce sequence runs only when the Accounts tab is selected and the
                        // view model reports data to bounce.
                        if (x == DashboardTabs.Accounts && ViewModel.HasDataToBounce())
                        {
                            GetStartedView.IsVisible = ViewModel.IsVisibleGetStartedView &&
                                                       ViewModel.IsAccountActivationView is false;
                            
                            if (GetStartedView.IsVisible)
                            {
                                // Last throws on an empty ItemsSource, and the cast throws if the
                                // last item is not a FrameLayoutSetupView. The final setup card is
                                // scrolled to without animation and centred.
                                var item = (FrameLayoutSetupView)GetStartedView.CarouselViewControl.ItemsSource
                                    .Cast<object>().Last();

                                GetStartedView.CarouselViewControl.ScrollTo(item, animate: false);
                                item.ShowViewContentByIndexPosition(FrameLayoutItemPositionEnum.Center);
                                
                                // This finds the pager indicator whose bound model is the
                                // MultiAccount item. When one exists, it is shown only while the
                                // user is not enrolled in multifactor.
                                var multiAccountPosition = PagerIndicatorView.Children.Cast<Grid>().FirstOrDefault(y =>
                                    y.BindingContext is PagerIndicatorObjectModel indicator &&
                                    indicator.AccountSetupCarouselItemType == AccountSetupCarouselItemType.MultiAccount);
                                
                                if (multiAccountPosition is not null)
                                    multiAccountPosition.IsVisible = ViewModel.NotEnrolledInMultiFactor();
                            }
                            
                            // One animation group hides SpaceView for the carousel and, in
                            // parallel, fades SpaceView, the pager container and the illustration
                            // to 0. It also moves the carousel to y 20 and scales it to 0.92.
                            var animation = SpaceView.ShowHide(@for: CarouselViewAccounts)
                                .All(
                                    SpaceView.FadeTo(value: 0),
                                    CarouselViewAccounts.MoveTo(y: 20),
                                    CarouselViewAccounts.ScaleXYTo(.92),
                                    PagerIndicatorContainer.FadeTo(value: 0),
                                    ImageIllustrationView.FadeTo(value: 0));
                                
                            // The group is driven over the range 0 to 1 for 1550 ms, with
                            // EaseInOutBack interpolation and BounceOut easing.
                            animation
                                .Range(.0f, 1.0f)
                                .WithInterpolation(ViewComponent.EaseInOutBack)
                                .WithDuration(1550)
                                .Ease((f) => ViewComponent.BounceOut(f))
                                .Play();
                            
                                // Each detail row gets the same fade-and-drop effect.
                                AccountNumberComponent.ShowHideFadeAndDown();
                                RoutingNumberComponent.ShowHideFadeAndDown();
                                YtdInterestPaidView.ShowHideFadeAndDown();

                                ExtraQualificationView.ShowHideFadeAndDown();
                                
                                LastStatementView.ShowHideFadeAndDown();
                            
                                // Xamarin's FadeTo takes the opacity and a length in milliseconds,
                                // so the button fades to full opacity over 1700 ms.
                                ImageDirtyButton.FadeTo(1, 1700);

                                AccountActivationPush();
                        }
                    }).DisposeWith(disposables);
                
                // Fires on every switch to the Accounts tab. Requiring
                // CarouselViewAccounts.IsVisible keeps the get-started view hidden until the first
                // non-empty accounts collection has made the carousel visible.
                ViewModel.WhenAnyValue(x => x.CurrentPage)
                    .Where(x => x == DashboardTabs.Accounts)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        GetStartedView.IsVisible =
                            ViewModel.IsVisibleGetStartedView && CarouselViewAccounts.IsVisible &&
                            ViewModel.IsAccountActivationView is false;
                    
                        AccountActivationPush();
                    })
                    .DisposeWith(disposables);

                
                // Applies the same visibility rule as the tab subscription, but triggers on
                // changes to IsVisibleGetStartedView, and only while the Accounts tab is current.
                ViewModel.WhenAnyValue(x => x.IsVisibleGetStartedView)
                    .Where(_ => ViewModel.CurrentPage == DashboardTabs.Accounts)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        GetStartedView.IsVisible =
                            ViewModel.IsVisibleGetStartedView && CarouselViewAccounts.IsVisible &&
                            ViewModel.IsAccountActivationView is false;

                        AccountActivationPush();

                    }).DisposeWith(disposables);
                
                // Whenever the orange-banner flag changes while Accounts is current, the
                // activation push is re-run.
                ViewModel.WhenAnyValue(x => x.IsVisibleOrangeBanner)
                    .Where(_ => ViewModel.CurrentPage == DashboardTabs.Accounts)
                    .Select(_ =>
                    {
                        var account = ViewModel.AccountsCollection.PositionItem<DisplayAccount>();
        
                        return (account?.OrangeBannerMessage, IsVisible: ViewModel.IsVisibleOrangeBanner);
                    })
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        AccountActivationPush();

                    }).DisposeWith(disposables);

                // Unlike the Take(1) subscription above, this re-runs the push for every non-empty
                // collection the view model assigns.
                ViewModel
                    .WhenAnyValue(x => x.AccountsCollection)
                    .Where(x => x is not null && x.Any())
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        AccountActivationPush();

                    }).DisposeWith(disposables);
                
                // source is subscribed separately by each stream built from it below.
                var source = ViewModel.WhenAnyValue(x => x.AccountsCollection);

                var bannerChanges =
                    source
                        .Select(accounts =>
                        {
                            // The account at the carousel position yields an Id, message and
                            // banner flag. DistinctUntilChanged then drops an emission equal to
                            // the previous one, so reassigning a collection with the same selected
                            // banner state does not re-colour the banner.
                            var account = accounts.PositionItem<DisplayAccount>();
        
                            return (account?.Id, account?.OrangeBannerMessage, account?.HasOrangeBanner).ToSource();
                        })
                        .SelectMany(x => x)
                        .DistinctUntilChanged()
                        .Where(_ => ViewModel.CurrentPage == DashboardTabs.Accounts);

                // Emits the account at the carousel position, skipping consecutive values that are
                // equal under DisplayAccount's equality, and only while Accounts is current.
                var selectedAccountChanges =
                    source
                        .Select(accounts =>
                        {
                            return accounts.PositionItem<DisplayAccount>();
                        })
                        .DistinctUntilChanged()
                        .Where(_ => ViewModel.CurrentPage == DashboardTabs.Accounts);

                // CombineLatest waits until all three streams have emitted; since bannerChanges and
                // selectedAccountChanges are filtered to the Accounts tab, the banner isn't coloured until the
                // Accounts tab has been active at least once.
                Observable.CombineLatest(
                        source,
                        bannerChanges,
                        selectedAccountChanges,
                        (_, banner, selectedAccount) => (banner, selectedAccount))
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(
                        args =>
                        {
                            // The orange banner wins when it has a non-empty message and
                            // HasOrangeBanner is true. A null flag from a missing account counts
                            // as no banner. It uses the default green with the
                            // dashboard-notification flag. Next comes an invite with an approve
                            // description, in the invite's bank colour. Otherwise the banner goes
                            // white.
                            if (args.banner.OrangeBannerMessage.IsNullOrEmpty() is false &&
                                args.banner.HasOrangeBanner == true)
                            {
                                SetSharedAccountBackground(PriorityView, isDashboardNotification: true);
                            }
                            else if (args.selectedAccount?.AccountInvite?.ApproveDescription.IsNullOrEmpty() is false)
                            {
                                SetSharedAccountBackground(PriorityView, args.selectedAccount.AccountInvite.BankColor);
                            }
                            else // default
                                PriorityView.BackgroundColor = Color.White;
                            
                        }).DisposeWith(disposables);
                
                // Runs on every collection emission and every change of selected account. The
                // interest subheader is rebuilt only when raw interest text exists, but the
                // year-to-date value is reset each time.
                Observable.CombineLatest(
                        source,
                        selectedAccountChanges,
                        (_, selectedAccount) => selectedAccount)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(account =>
                    {
                        if(account?.InterestDetailsRaw.IsNullOrEmpty() is false)
                            InterestRawToLabelCmd(account.InterestDetailsRaw);
                            
                        YtdInterestPaidView.Value = ViewModel.Settings.GetCurrentDate(true);
                    }).DisposeWith(disposables);
                

                var inviteChanges = ViewModel.WhenAnyValue(
                        (x) => x.AccountInviteAburCart,
                        f=>f.HasSharedInvite)
                    .WhereInMainThread(_ => ViewModel.CurrentPage == DashboardTabs.Accounts);

                // When HasSharedInvite is true, AccountInviteAburCart is dereferenced directly, so
                // it must be non-null then. Non-empty descriptions are copied to the
                // notification's invite, and the subheader text is always replaced. The invite
                // grid's visibility follows hasSharedInvite in both cases.
                inviteChanges.Subscribe(x =>
                    {
                        var (accountInvite,hasSharedInvite) = x;

                        if (hasSharedInvite)
                        {
                            if (accountInvite.ApproveDescription.IsNullOrEmpty() is false)
                            {
                                NotificationView.AccountInvite.ApproveDescription =
                                    accountInvite.ApproveDescription;
                                
                                SetSharedAccountBackground(PriorityView, accountInvite.BankColor);
                            }
                                
                            if (accountInvite.ConvertedStatusDescription.IsNullOrEmpty() is false)
                            {
                                NotificationView.AccountInvite.ConvertedStatusDescription = 
                                    accountInvite.ConvertedStatusDescription;
                            }
                            
                            SubHeaderApprovedInvite.Text = accountInvite.SubHeader;

                            if (ViewModel.AccountsCollection.PositionItem<DisplayAccount>() is {} acct)
                            {
                                // With more than one state or converted-status history entry, or
                                // on Android, the interest label is rebuilt with no raw text,
                                // which gives the yearly wording.
                                if (acct.StateHistory?.Count > 1 || acct.ConvertedStatusHistory?.Count > 1 ||
                                    Device.RuntimePlatform == Device.Android)
                                {
                                    InterestRawToLabelCmd();
                                }
                            }
                        }
                        
                        gridAccountInvite.IsVisible = hasSharedInvite;
                        
                    }).DisposeWith(disposables);
                
                var textAlertChanges =
                    source
                        .Select(accounts =>
                        {
                            var account = accounts.PositionItem<DisplayAccount>();
        
                            return (HasTextAlert: account?.HasTextAlert, account?.TextAlertMessage).ToSource();
                        })
                        .SelectMany(x => x);
                
                // CombineLatest waits for one value from each stream. This subscription only ever
                // hides the text-alert tap, for a selected account that has an invite approve
                // description.
                Observable.CombineLatest(
                        textAlertChanges, 
                        selectedAccountChanges,
                        (textAlert, selectedAccount) => (textAlert, selectedAccount))
                    .Where(_ => ViewModel.CurrentPage == DashboardTabs.Accounts)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(args =>
                    {
                        if (args.selectedAccount?.AccountInvite?.ApproveDescription.IsNullOrEmpty() is false)
                        {
                            TextAlertTap.IsVisible = false;
                        }     
                    }).DisposeWith(disposables);
            });
        }
        
        /// <summary>
        /// PriorityColor raises a change notification and the subheader takes the same colour. The
        /// banner's visibility follows IsVisibleOrangeBanner. The colour defaults to green when no
        /// colour is given.
        /// </summary>
        private void SetSharedAccountBackground(Frame priorityView, string color = "#0BB065", bool isDashboardNotification = false)
        {
            PriorityColor = Color.FromHex(color);
            SubHeaderApprovedInvite.TextColor = Color.FromHex(color);
            PriorityView.IsVisible = ViewModel.IsVisibleOrangeBanner;
            
            AccountActivationPush(isDashboardNotification);
        }
        
        private void InterestRawToLabelCmd(string interest = "")
        {
            string converted;
                
            // The partial amount is converted once here and compared with 0 below.
            var convertAmount = ViewModel.Account.MonthlyInterestPartial.Convert<decimal>();
            
            // The partial-interest row is shown only for an account with a positive partial
            // amount and hidden otherwise.
            if (ViewModel.Account.MonthlyInterestPartial.IsNotNull() && convertAmount > 0)
            {
                converted = $"{ViewModel.Account.MonthlyInterestPartial} {"interest.paid.through".Localize()}";

                MonthlyInterestPartialTap.IsVisible = true;
                MonthlyInterestPartialLabel.Text = converted;
            }
            else
                MonthlyInterestPartialTap.IsVisible = false;
            
            // Interest is described as paid monthly when the account accrues monthly, otherwise as
            // paid quarterly.
            var raw = ViewModel.Account.AccrueMonthly ? "paid.monthly".Localize() : "paid.quarterly".Localize();
            
            var yearly = $"{"interest.paid".Localize()} {raw}";

            // A blank argument gives the localized paid text followed by the frequency. Any casing
            // of "monthly" gives the MonthlyInterest value followed by the frequency. Any other
            // text is shown as given. For example, "Monthly" on a monthly-accruing account shows
            // the monthly amount with the monthly wording.
            converted = interest.IsBlank() 
                ? yearly 
                : interest.ToLower() == "monthly" 
                    ? $"{ViewModel.Account.MonthlyInterest} {raw}" 
                    : interest;

            SubHeaderTouchpointLabel.Text = converted;
        }

        private void CarouselViewAccounts_OnPositionChanged(object sender, PositionChangedEventArgs e)
        {
            var currentPosition = CarouselViewAccounts.Position;
            
            // An event where the carousel's position already equals the old value is ignored, so
            // nothing is updated for it.
            if(currentPosition == e.OldValue)
                return;
            
            // The view model is told the new position before the pager dots are recoloured.
            ViewModel.CurrentAccountCarouselPosition(currentPosition, CarouselViewAccounts);
            
            // Only the first child of each indicator grid is recoloured, and First throws on an
            // empty grid. For position 2, the child whose StyleId is "2" turns dark grey and all
            // others turn light grey.
            foreach (var gridChild in PagerIndicatorView.Children.Cast<Grid>().Select(x => x.Children.First()))
            {
                gridChild.BackgroundColor = gridChild.StyleId == currentPosition.ToString() 
                    ? "#414042".ToColor() 
                    : "#e6e6e6".ToColor();
            }
        }
        
        /// <summary>
        /// Cleared on each binding-context change.
        /// </summary>
        private readonly CompositeDisposable _disposables = new CompositeDisposable();
        /// <summary>
        /// Set true after each appearance and false after each disappearance.
        /// </summary>
        private bool _carouselAnimationReady;
        /// <summary>
        /// Set on the first activation so the tap handler is added once per page instance.
        /// </summary>
        private bool _notificationHandlerAdded;

        /// <summary>
        /// Backing field for PriorityColor, starting as green until a banner colour is applied.
        /// </summary>
        private Color _color = Color.FromHex("#008000");
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the colour is
        /// unchanged.
        /// </summary>
        public Color PriorityColor 
        {
            get => _color;
            set
            {
                _color = value;
                OnPropertyChanged(nameof(PriorityColor));
            }
        }

        /// <summary>
        /// Each call adds a further tap handler. It neither checks nor sets
        /// _notificationHandlerAdded.
        /// </summary>
        public void NotificationEventHandler()
        {
            NotificationView.EventHandler += (sender, e)=>
            {
                if (e.DisplayAccount != null)
                {
                    ViewModel.OpenAccountCommand.Execute(e.DisplayAccount);
                }
            };
        }
        
        #region "Account Activation Push"

        /// <summary>
        /// The returned task is discarded, so the push runs without being awaited. Without a
        /// multifactor skip, only Android makes a call, with no callbacks. Other platforms do
        /// nothing.
        /// </summary>
        private void AccountActivationPush(bool isDashboardNotification = false)
        {
            if (ViewModel is { IsFromMultifactorSkip: true })
            {
                // TapAction1 sets the get-started view's visibility to the result of the
                // confirmation dialog, and Confirm2 shows the activation confirmation.
                _ = AccountActivationPushService.Default.AccountActivationPush(this.ViewModel,
                    isDashboardNotification,
                    Grid1: GetStartedViewAnimation,
                    TapAction1: async () => GetStartedView.IsVisible = await ConfirmAccountActivation("mobile.app.enrollment.offline.active.copy.value".Localize(),
                        ViewModel.SystemDialogConfigurations.OptInEmailMessage),
                    Confirm2: async () => await ConfirmAccountActivation("confirm.account.activation".Localize(),
                            ViewModel.SystemDialogConfigurations.OptInEmailMessage),
                    Grid3: GetStartedViewAnimation);

                // Clearing the flag right after the call means later pushes take the plain path
                // until the view model sets it again.
                ViewModel.IsFromMultifactorSkip = false;
            }
            else if(Device.RuntimePlatform == Device.Android)
                    _ = AccountActivationPushService.Default.AccountActivationPush(this.ViewModel, isDashboardNotification);
        }

        #endregion
    }
}
