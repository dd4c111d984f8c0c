/*
 * Lays out the percentage split page in code from measured sizes. The title and description
 * heights give an upper offset, which places the lock panel, the accounts repeater and the save
 * button. The description and lock size handlers unsubscribe themselves, so each reads only the
 * first size change. Scrolling lifts the lock panel with the content until it reaches its starting
 * position, and from then on it stays pinned.
 */
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.Interfaces.Services;
using System.Linq;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplitByPercentagePage : MvxContentPage<SplitByPercentageViewModel>
    {
        private readonly IPlatformService _platformService = Mvx.IoCProvider.Resolve<IPlatformService>();

        /// <summary>
        /// The lock panel's laid-out Y minus the platform safe-area inset. It is the scroll offset
        /// at which the panel stops moving up.
        /// </summary>
        private double LockContentYPosition { get; set; }
        double UpperContentHeight { get; set; }

        public SplitByPercentagePage()
        {
            InitializeComponent();
            PageDecriptionContent.SizeChanged += OnPageDescriptionSizeChanged;
            LockContent.SizeChanged += OnLockContentSizeChanged;
            AccountsRepeater.SizeChanged += OnAccountsRepeaterChanged;
            TheScrollView.PropertyChanged += OnScrollViewPropertyChanged;
        }
        private void OnAccountsRepeaterChanged(object sender, System.EventArgs e)
        {
            SaveButton.Margin = new Thickness(0, UpperContentHeight - 160, 0, 0);
        }

        private void OnPageDescriptionSizeChanged(object sender, System.EventArgs e)
        {
            PageDecriptionContent.SizeChanged -= OnPageDescriptionSizeChanged;

            // For example, a description of 100 and a title of 50 give 120, so the lock panel's
            // top margin becomes 150.
            UpperContentHeight = PageDecriptionContent.Height + PageTitleContent.Height - 30;
            LockContent.WidthRequest = MainContainer.Width + 20;
            LockContent.Margin = new Thickness(0, UpperContentHeight + 30, 0, 0);
        }

        private void OnLockContentSizeChanged(object sender, System.EventArgs e)
        {
            LockContent.SizeChanged -= OnLockContentSizeChanged;

            LockContentYPosition = LockContent.Y - _platformService.GetSafeAreaInset();

            SetRepeaterMargins();
        }

        private void OnLockSelected(object sender, System.EventArgs e)
        {
            SetRepeaterMargins();
        }

        private void SetRepeaterMargins()
        {
            var unlockedAccounts = 0;

            if (BindingContext != null)
            {
                // Counts the selected accounts that are not locked. The count stays 0 while no
                // binding context is set, which selects the 30-unit offset.
                unlockedAccounts = (BindingContext as SplitByPercentageViewModel).SelectedAccounts.Where(x => !x.IsLocked).Count();
            }

            // A single unlocked account places the repeater 15 units lower than any other count
            // does.
            if (unlockedAccounts == 1)
                AccountsRepeater.Margin = new Thickness(0, UpperContentHeight - 15, 0, 0);
            else
                AccountsRepeater.Margin = new Thickness(0, UpperContentHeight - 30, 0, 0);
        }

        private void OnScrollViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals(ScrollView.ScrollYProperty.PropertyName))
            {
                var scrollView = sender as ScrollView;

                var scrollY = scrollView.ScrollY;
                // For example, with a stored position of 200, a scroll of 120 gives -120, while a
                // scroll of 300 gives -200, which holds the panel at the top.
                if (scrollY < LockContentYPosition) LockContent.TranslationY = 0 - scrollY;
                else LockContent.TranslationY = 0 - LockContentYPosition;
            }
        }
    }
}
