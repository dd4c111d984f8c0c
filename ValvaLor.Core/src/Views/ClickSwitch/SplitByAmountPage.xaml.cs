/*
 * Lays out a page where a lock panel sits under the title and description, then sticks near the
 * top as the user scrolls. The description and lock-panel size handlers unsubscribe after their
 * first run; the first sets the shared upper height and places the lock panel, and the second
 * reads that height, so it relies on the first having run. Scroll changes move the lock panel up
 * with the scroll, capped at its recorded resting offset.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross;
using MvvmCross.Forms.Views;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class SplitByAmountPage : MvxContentPage<SplitByAmountViewModel>
    {
        int Default { get; } = 0;
        private readonly IPlatformService _platformService = Mvx.IoCProvider.Resolve<IPlatformService>();

        double LockContentYPosition { get; set; }
        double UpperContentHeight { get; set; }

        readonly int SaveButtonTopAdjustment = 160,
                     MainContainMarginAddition = 20,
                     LockContentTopMarginAdjustment = 30,
                     RepeatContentTopMarginAdjustment = 40;
        MoveUpDownView moveUpDownView;

        public SplitByAmountPage()
        {
            InitializeComponent();
            // The account card (name, amount entry, reorder, remainder choice) is built in code.
            Repeater.ItemTemplate = new DataTemplate(() => new AccountCardTemplate { root = this }.LoadDataTemplate());

            PageDecriptionContent.SizeChanged += OnPageDescriptionSizeChanged;
            LockContent.SizeChanged += OnLockContentSizeChanged;
            Repeater.SizeChanged += OnAccountsRepeaterChanged;
            TheScrollView.PropertyChanged += OnScrollViewPropertyChanged;
        }

        void OnSwap(object sender, EventArgs e)
        {
            // The cast throws if the event args are not MoveUpDownEventArgs; the model and
            // direction are passed to the view model unchanged.
            var args = (Controls.MoveUpDown.MoveUpDownEventArgs)e;
            ViewModel.Swap((Models.ClickSwitch.SplitAccountModel)args.Model, args.Direction);
        }

        void OnAccountsRepeaterChanged(object sender, EventArgs e)
        {
            // Runs on every list resize, unlike the one-shot handlers, and uses the upper height
            // set when the description was first sized.
            SaveButton.Margin = new Thickness(Default, UpperContentHeight - SaveButtonTopAdjustment, Default, Default);
        }

        void OnPageDescriptionSizeChanged(object sender, EventArgs e)
        {
            PageDecriptionContent.SizeChanged -= OnPageDescriptionSizeChanged;

            // For example, a description of 200 and a title of 50 give 220, so the lock panel's
            // top margin is 250, the list's is 180, and the save button's is 60.
            UpperContentHeight = PageDecriptionContent.Height + PageTitleContent.Height - LockContentTopMarginAdjustment;
            LockContent.WidthRequest = MainContainer.Width + MainContainMarginAddition;
            LockContent.Margin = new Thickness(Default, UpperContentHeight + LockContentTopMarginAdjustment, Default, Default);
        }

        void OnLockContentSizeChanged(object sender, EventArgs e)
        {
            LockContent.SizeChanged -= OnLockContentSizeChanged;

            // This is the scroll distance at which the panel should stop moving, reduced by the
            // safe-area inset.
            LockContentYPosition = LockContent.Y - _platformService.GetSafeAreaInset();
            RepeaterContent.Margin = new Thickness(Default, UpperContentHeight - RepeatContentTopMarginAdjustment, Default, Default);
        }

        void OnScrollViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals(ScrollView.ScrollYProperty.PropertyName))
            {
                var scrollYdistance = ((ScrollView)sender).ScrollY;
                // With a stop offset of 230, a scroll of 100 gives -100, while a scroll of 300 is
                // capped at -230.
                if (scrollYdistance < LockContentYPosition)
                    LockContent.TranslationY = Default - scrollYdistance;
                else
                    LockContent.TranslationY = Default - LockContentYPosition;
            }
        }
    }
}
