/*
 * Implements a settings row whose bindable Title and Detail values are copied into the title and
 * detail elements built from XAML, and which also holds a bindable Command and IsSelected flag.
 * Changes reach the elements only through the property-changed callbacks, so those elements must
 * exist before a binding assigns a value.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Settings
{
public partial class SettingsDetailCell : NoSelectionViewCell
    {

        /// <summary>
        /// Defaults to the empty string with two-way binding; a null new value leaves the label
        /// text null.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
                BindableProperty.Create("Title", typeof(string), typeof(SettingsDetailCell), "", BindingMode.TwoWay, null, (bindable, oldValue, newValue) => {
                    SettingsDetailCell cell = (SettingsDetailCell)bindable;
                    cell.title.Text = newValue?.ToString();
                });

        public string Title { get; set; }


        /// <summary>
        /// Works like Title, but writes to the detail element.
        /// </summary>
        public static readonly BindableProperty DetailProperty =
                BindableProperty.Create("Detail", typeof(string), typeof(SettingsDetailCell), "", BindingMode.TwoWay, null, (bindable, oldValue, newValue) => {
                    SettingsDetailCell cell = (SettingsDetailCell)bindable;
                    cell.detail.Text = newValue?.ToString();
                });

        public string Detail { get; set; }


        /// <summary>
        /// Has no default, so Command reads null until something sets it.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
             BindableProperty.Create("Command", typeof(ICommand), typeof(SettingsDetailCell));

        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }


        public static readonly BindableProperty IsSelectedProperty =
                BindableProperty.Create("IsSelected", typeof(bool), typeof(SettingsDetailCell), false, BindingMode.TwoWay, null, (bindable, oldValue, newValue) => {
                    SettingsDetailCell cell = (SettingsDetailCell)bindable;
                    cell.View.BackgroundColor = ((bool)newValue ? Xamarin.Forms.Color.White : Xamarin.Forms.Color.White);
                });
        public bool IsSelected { get; set; }

        public SettingsDetailCell()
        {
            // Creates the XAML elements that the callbacks above write to.
            InitializeComponent();
        }
    }
}
