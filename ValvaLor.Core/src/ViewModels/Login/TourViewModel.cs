using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// First-run tour: pages through the tabs ITourService supplies. Skip, or Next on the last tab,
    /// goes on to the welcome screen, where the user logs in or signs up.
    /// </summary>
    public class TourViewModel : BaseViewModel
    {
        private readonly ITourService _tourService;
        private int _selectedTabIndex;
        private IMvxAsyncCommand _nextCommand;
        private IMvxAsyncCommand _skipCommand;

        protected override string CaptureId => string.Empty;

        public TourViewModel(ITourService tourService)
            : base(isPreAuthenticatedPage: true)
        {
            _tourService = tourService;

            foreach (var tab in _tourService.GetTabs())
                Tabs.Add(tab);
        }

        public ObservableCollection<MvxContentView> Tabs { get; } = new ObservableCollection<MvxContentView>();

        public int SelectedTabIndex
        {
            get => _selectedTabIndex;
            set => SetProperty(ref _selectedTabIndex, value);
        }

        public IMvxAsyncCommand NextCommand => _nextCommand ??= new MvxAsyncCommand(async () =>
        {
            if (SelectedTabIndex >= Tabs.Count - 1)
                await ShowWelcome();
            else
                SelectedTabIndex += 1;
        });

        public IMvxAsyncCommand SkipCommand => _skipCommand ??= new MvxAsyncCommand(ShowWelcome);

        /// <summary>
        /// The tour waited for the text tables before it opened, so the welcome screen need not
        /// check content again.
        /// </summary>
        private Task ShowWelcome() =>
            NavigationService.Navigate<WelcomeViewModel, WelcomeModel>(new WelcomeModel { CheckContent = false });
    }
}
