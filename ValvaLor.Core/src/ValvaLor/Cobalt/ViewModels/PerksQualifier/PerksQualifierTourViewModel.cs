/*
 * Shows a list of tour tabs supplied by the tour service and logs a page view each time a
 * different tab becomes selected. The tabs are loaded when the view first appears, and the first
 * tab's view is logged at that point. The Next command moves through the tabs and wraps around at
 * the end. It sets SelectedTabIndex, so moving through the tabs also logs each new view.
 */
using System.Collections.ObjectModel;
using ValvaLor.Core.ViewModels;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using System.Threading.Tasks;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Cobalt.ViewModels.PerksQualifier
{
    public class PerksQualifierTourViewModel : BaseViewModel
    {
        private readonly ITourService _tourService;


        public ObservableCollection<MvxContentView> Tabs { get; } = new ObservableCollection<MvxContentView>();

        public bool _isIndicatorVisible;

        public int _selectedTabIndex;

        protected override string CaptureId { get => string.Empty; }

        public PerksQualifierTourViewModel(ITourService tourService)
            : base ()
        {
            _tourService = tourService;
        }

        public override async Task OnFirstAppeared()
        {
            await base.OnFirstAppeared();

            // The list is cleared first so that loading again does not add duplicate tabs.
            Tabs.Clear();

            var tabs = _tourService.GetPerksQualifierTabs();

            foreach (var tab in tabs)
                Tabs.Add(tab);

            // Assumes the service returned at least one tab, since the first tab's page view is
            // logged here.
            _logService.LogCommand(Tabs[0], "perksQualifierTour.pageView"
                      , null
                      , ValvaLor.Core.Helpers.FunctionalLoggingEventType.clicked
                      , "Completed");
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            IsIndicatorVisible = true;
        }

        public bool IsIndicatorVisible
        {
            get => _isIndicatorVisible;
            set => SetProperty(ref _isIndicatorVisible, value);
        }


        /// <summary>
        /// This starts at 0 because tab 0 is already logged on first appearance, so selecting it
        /// again does not log a second view.
        /// </summary>
        private int prevTabIndex = 0;
        public int SelectedTabIndex
        {
            get => _selectedTabIndex;
            set
            {

                // A negative index, such as -1 when nothing is selected, is stored but not logged
                // and does not change prevTabIndex.
                if (value != prevTabIndex && value >= 0)
                {
                    _logService.LogCommand(Tabs[value], "perksQualifierTour.pageView"
                      , null
                      , ValvaLor.Core.Helpers.FunctionalLoggingEventType.clicked
                      , "Completed");

                    prevTabIndex = value;
                }

                SetProperty(ref _selectedTabIndex, value);

            }
        }

        private IMvxCommand _nextCommand;

        public IMvxCommand NextCommand
        {
            get
            {
                // The command is created on first access and reused afterwards.
                _nextCommand = _nextCommand ?? new MvxCommand(() =>
                {
                    // With 3 tabs, index 2 goes back to 0 and any other index moves up by one.
                    if (Tabs.Count - 1 == SelectedTabIndex)
                        SelectedTabIndex = 0;
                    else
                        SelectedTabIndex += 1;
                });
                return _nextCommand;
            }
        }


    }
}
