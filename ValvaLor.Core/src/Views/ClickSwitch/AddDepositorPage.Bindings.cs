/*
 * Binds the page's entry fields and state picker to view-model properties in code. Typed text and
 * the picked state flow back to the view model, and view-model changes refresh the controls.
 */
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddDepositorPage : MvxContentPage<AddDepositorViewModel>
	{
		public AddDepositorPage()
		{
			// Must run first, since it creates the named controls that the SetBinding calls below
			// use.
			InitializeComponent();

            // nameof keeps each binding path matched to the view-model property name even if the
            // property is renamed.
            Number.SetBinding(Entry.TextProperty, nameof(AddDepositorViewModel.Number), BindingMode.TwoWay);

            Address.SetBinding(Entry.TextProperty, nameof(AddDepositorViewModel.Address), BindingMode.TwoWay);

            AddressLine2.SetBinding(Entry.TextProperty, nameof(AddDepositorViewModel.AddressLine2), BindingMode.TwoWay);

            City.SetBinding(Entry.TextProperty, nameof(AddDepositorViewModel.City), BindingMode.TwoWay);

            // No mode is given, so the list uses Picker's default and only flows from view model
            // to picker.
            StatePicker.SetBinding(Picker.ItemsSourceProperty, nameof(AddDepositorViewModel.StateList));
            // The view model receives the selected position rather than the state text, and -1
            // means nothing is picked.
            StatePicker.SetBinding(Picker.SelectedIndexProperty, nameof(AddDepositorViewModel.PhysicalStateSelectedIndex), BindingMode.TwoWay);

            Zip.SetBinding(Entry.TextProperty, nameof(AddDepositorViewModel.Zipcode), BindingMode.TwoWay);
		}
	}
}
