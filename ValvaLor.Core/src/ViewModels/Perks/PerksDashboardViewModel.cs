/*
 * Shows a carousel of perk views that IPerksDashboardService builds from the perks model, with
 * matching indicator items. Prepare stores the perk type received on navigation. Initialize hooks
 * RefreshControls into the model's RefreshTheView callback and loads the model behind a loading
 * overlay. On each refresh the carousel is rebuilt, the start slide is chosen from the stored perk
 * type, and the settings icon and action are set according to registration. OnRemoved detaches the
 * callback, and the back command records an engagement event before the default back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Perks.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using PerkType = ValvaLor.Core.Models.Transactions.PerkType;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksDashboardViewModel : BaseViewModel<PerkType>
    {
        private readonly IDialogs _userDialogs;
        private readonly IApptentiveService _apptentiveService;
        private readonly IPerksDashboardService _perksDashboardService;
        private PerkType _perkType;
        private int _position;
        private ObservableCollection<CarouselIndicatorItem> _perksIndicators;
        private IList<MvxContentView> _perksViews;
        private IMvxAsyncCommand _settingsCommand;
        private IMvxAsyncCommand _backCommand;

        public PerksDashboardViewModel(
            IPerksModel perksModel,
            IDialogs userDialogs,
            IApptentiveService apptentiveService,
            IPerksDashboardService perksDashboardService 
        ) : base (null, false)
        {
            Model = perksModel;
            _userDialogs = userDialogs;
            _perksDashboardService = perksDashboardService;
            _apptentiveService = apptentiveService;
        }

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// This is the shared state between the view model and the dashboard service, which builds
        /// views and indicators from it.
        /// </summary>
        public IPerksModel Model { get; set; }

        public override async Task Initialize()
        {
            await base.Initialize();
            // The overlay is hidden in finally, so it is dismissed even if loading throws.
            _userDialogs.ShowLoading();
            try
            {
                // The callback is set before loading, so any refresh the model triggers while it
                // loads is handled here.
                Model.RefreshTheView = RefreshControls;
                await Model.LoadPerksModel();
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        public override void OnRemoved()
        {
            base.OnRemoved();
            // Clearing the callback drops the model's reference to this page's method, so later
            // refreshes no longer reach a removed page.
            if (Model != null) Model.RefreshTheView = null;
        }

        /// <summary>
        /// The carousel is rebuilt first. When the user is not registered, no icon is shown and
        /// SettingsCommand does nothing. When registered, a light settings icon is shown and the
        /// command navigates to ManagePerksViewModel.
        /// </summary>
        private async Task RefreshControls()
        {
            await SetCarouselProperties();
            if (!Model.IsRegistered)
            {
                ManagePerksIcon = NavigationHeader.RightIconState.None;
                SettingsFunc = null;
            }
            else
            {
                ManagePerksIcon = NavigationHeader.RightIconState.LightSettings;
                SettingsFunc = NavigateSettings;
            }
            // ManagePerksIcon has a plain private setter, so its change has to be announced
            // explicitly.
            RaisePropertyChanged(nameof(ManagePerksIcon));
        }

        /// <summary>
        /// The views must be assigned before Position, because the Position setter checks bounds
        /// against PerksViews and the index lookup searches them.
        /// </summary>
        private async Task SetCarouselProperties()
        {
            PerksViews = await _perksDashboardService.GetPerksViews(Model);
            PerksIndicators = _perksDashboardService.GetCarouselIndicatorItems(Model);
            // If no view matches the perk type, the lookup returns -1, the setter ignores it, and
            // the current position stays.
            Position = GetPerkTypePosition((int)_perkType);
        }

        /// <summary>
        /// MvvmCross calls Prepare before Initialize, so the perk type is known by the time the
        /// first refresh picks the start slide.
        /// </summary>
        public override void Prepare(PerkType parameter)
        {
            _perkType = parameter;
        }

        private int GetPerkTypePosition(int perkType)
        {
            var perkViewType = _perksDashboardService.GetViewTypeForPerkType(perkType);
            return FindIndexOfPerkView(perkViewType);
        }

        /// <summary>
        /// Does a linear scan by exact runtime type, so a subclass of the type does not match. For
        /// views [A, B, C] and type B, the result is 1. It returns -1 when the list is null or
        /// nothing matches.
        /// </summary>
        public int FindIndexOfPerkView(Type type)
        {
            if (PerksViews == null) return -1;

            var index = 0;
            foreach ( var view in PerksViews )
            {
                if (view.GetType() == type )
                {
                    return index;
                }
                index++;
            }

            return -1;
        }


        public int Position
        {
            get => _position;
            set
            {
                // Only indexes 0 to Count-1 are accepted, and any other value is ignored. The view
                // model of the page at the new index gets ViewAppearing before the position
                // changes and ViewAppeared after. This also happens when the same index is set
                // again.
                if (value > -1 && PerksViews.Count > value)
                {
                    var originalViewModel = PerksViews[value]?.GetViewModel();
                    originalViewModel?.ViewAppearing();
                    SetProperty(ref _position, value);
                    originalViewModel?.ViewAppeared();
                }
            }
        }

        public ObservableCollection<CarouselIndicatorItem> PerksIndicators
        {
            get => _perksIndicators;
            set => SetProperty(ref _perksIndicators, value);
        }

        public IList<MvxContentView> PerksViews
        {
            get => _perksViews;
            set => SetProperty(ref _perksViews, value);
        }

        /// <summary>
        /// This is set by RefreshControls. It stays null until the first refresh, and also for
        /// unregistered users.
        /// </summary>
        private Func<Task> SettingsFunc { get; set; }

        public IMvxAsyncCommand SettingsCommand => _settingsCommand ??= new MvxAsyncCommand(async () =>
        {
            if (SettingsFunc != null)
                await SettingsFunc();
        });

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            // The engagement event is sent on every back press, before the default back navigation
            // runs.
            _apptentiveService.Engage("perks_dashboard_viewed");
            await base.BackCommand.ExecuteAsync();
        });

        /// <summary>
        /// The setter does not notify, so RefreshControls raises the change itself.
        /// </summary>
        public NavigationHeader.RightIconState ManagePerksIcon { get; private set; }

        private async Task NavigateSettings()
        {
            await NavigationService.Navigate<ManagePerksViewModel>();
        }
    }
}
