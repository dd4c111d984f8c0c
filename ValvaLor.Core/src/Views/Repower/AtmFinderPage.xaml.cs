/*
 * Scrolls the SearchList, with animation, to bring the view model's selected location into view
 * each time SelectedLocation changes to a non-null value.
 */
using ValvaLor.Core.ViewModels.Repower;

using Xamarin.Forms;

namespace ValvaLor.Core.Views.Repower
{
    public partial class AtmFinderPage : MvvmCross.Forms.Views.MvxContentPage<AtmFinderViewModel>
    {
        public AtmFinderPage()
        {
            InitializeComponent();
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Subscribing here rather than in the constructor means ViewModel has already been
            // assigned.
            ViewModel.PropertyChanged += AtmFinderPage_PropertyChanged;
        }

        private void AtmFinderPage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedLocation")
            {
                // A cleared selection (null) leaves the list where it is.
                if (ViewModel.SelectedLocation != null)
                    SearchList.ScrollTo(ViewModel.SelectedLocation, ScrollToPosition.MakeVisible, true);
            }
        }
    }
}
