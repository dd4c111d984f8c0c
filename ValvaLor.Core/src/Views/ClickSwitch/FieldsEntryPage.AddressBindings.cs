/*
 * Connects the page's address entries and state picker to view-model properties, so typed text and
 * the picked state flow through data bindings rather than event handlers. Using nameof means a
 * renamed view-model property breaks the build instead of leaving a silent, unresolved binding
 * path.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FieldsEntryPage : MvxContentPage<FieldsEntryViewModel>
    {
        private void BindAddressFields()
        {
            Address.SetBinding(EntryComplete.TextProperty, nameof(FieldsEntryViewModel.Address));
            AddressLine2.SetBinding(EntryComplete.TextProperty, nameof(FieldsEntryViewModel.AddressLine2));
            City.SetBinding(EntryComplete.TextProperty, nameof(FieldsEntryViewModel.City));
            // The state list is bound before the selected index, so the index points into an
            // already loaded list.
            StatePicker.SetBinding(PickerComplete.ItemsSourceProperty, nameof(FieldsEntryViewModel.StateList));
            StatePicker.SetBinding(PickerComplete.SelectedIndexProperty, nameof(FieldsEntryViewModel.PhysicalStateSelectedIndex));
            Zip.SetBinding(EntryComplete.TextProperty, nameof(FieldsEntryViewModel.Zipcode));
        }
    }
}
