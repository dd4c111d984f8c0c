using System.Linq;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScheduleDateSelectionPage : MvxContentPage<ScheduleDateSelectionViewModel>
    {
        protected override void OnBindingContextChanged()
        {
            // XAML is built here rather than in the constructor, so compiled bindings and x:Name
            // fields exist only once a view model is attached; each binding-context change
            // rebuilds the tree.
            InitializeComponent();
            base.OnBindingContextChanged();
        }
        
        // ReSharper disable once InconsistentNaming
        private void OnScrollViewDayTapped(object sender, ItemTappedEventArgs e)
        {
            if (BindingContext is ScheduleDateSelectionViewModel viewModel)
            {
                var selectedData = CalendarScrollView.SelectedDate;
                var previousSelectedData = e.Item;

                //On Click event of CalendarCollectionView, SelectedDate is passed as the return value
                //but since we are binding the CalendarCollectionView.SelectedDate with the ViewModel's
                //SelectedDate we are getting the value from the Component's bindable property.
                if (selectedData == previousSelectedData || !viewModel.IsSelectedDateValid)
                {
                    // Tapping the already selected day, or picking an invalid one, clears the
                    // selection and tells the view model to re-evaluate.
                    CalendarScrollView.SelectedDate = null;
                    viewModel.OnSelectedDateChanged();
                }
            }
        }
        private void Button_OnPressed(object sender, System.EventArgs e)
        {
            // Pushes the view model's date back into the calendar so its selection matches the
            // confirmed date.
            if(BindingContext is ScheduleDateSelectionViewModel viewModel)
                CalendarScrollView.SelectedDate = viewModel.SelectedDateDetails.Date;
        }
    }
}
