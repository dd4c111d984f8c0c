/*
 * A settings navigation cell whose content binds to a view model passed in through the ViewModel
 * bindable property, and whose background shows selection. Setting ViewModel replaces the cell's
 * BindingContext, so the XAML bindings follow the new object. Setting IsSelected repaints the
 * cell's root view Gainsboro when true and White when false.
 */
using System;
using ValvaLor.Core.ViewModels.Shared;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsNavCell : NoSelectionViewCell
    {
        public SettingsNavCell()
        {
            InitializeComponent();
        }

        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
         "ViewModel",
         typeof(object),
         typeof(SettingsNavCell),
         null,
         defaultBindingMode: BindingMode.TwoWay,
         propertyChanged: ViewModelPropertyChanged);
        public NavCellViewModel ViewModel
        {
            get { return (NavCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }
        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var settingsNavCell = (SettingsNavCell)bindable;
            // The new value becomes the binding context as it is, so a null view model leaves the
            // cell with no binding context.
            settingsNavCell.BindingContext = newValue;
        }

        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
          "IsSelected",
          typeof(bool),
          typeof(SettingsNavCell),
          false,
          defaultBindingMode: BindingMode.TwoWay,
          propertyChanged: IsSelectedPropertyChanged);
        public String AccessoryType { get; set; }
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var settingsNavCell = (SettingsNavCell)bindable;
            // Only true maps to Gainsboro; any change back to false restores White.
            settingsNavCell.View.BackgroundColor = (bool)newValue ? Color.Gainsboro : Color.White;
        }
    }
}
