/*
 * Payee-detail cell with three bindable properties: ViewModel, which is also made the cell's
 * BindingContext so the XAML bindings read from it; Command, stored with no change handler; and
 * IsSelected, which recolors the cell's root view. The static change handlers cast the bindable
 * back to the cell before using it.
 */
using ValvaLor.Core.ViewModels.Cells.Payees;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Payees
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayeeDetailCell : NoSelectionViewCell
    {
        public PayeeDetailCell()
        {
            // IsSelected's handler reads View, so View must be set before selection changes.
            InitializeComponent();
        }

        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
            nameof(ViewModel),
            typeof(PayeeDetailCellViewModel),
            typeof(PayeeDetailCell),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: ViewModelPropertyChanged);

        /// <summary>
        /// Runs only when the value actually changes. Forwarding newValue means setting ViewModel
        /// to null also clears the BindingContext.
        /// </summary>
        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            PayeeDetailCell control = (PayeeDetailCell)bindable;
            control.BindingContext = newValue;
        }

        public PayeeDetailCellViewModel ViewModel
        {
            get { return (PayeeDetailCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            propertyName: "Command",
            returnType: typeof(System.Windows.Input.ICommand),
            declaringType: typeof(PayeeDetailCell),
            defaultValue: default(System.Windows.Input.ICommand));

        public System.Windows.Input.ICommand Command
        {
            get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Two-way, so a selection change set on the cell is written back to its source.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            nameof(IsSelected),
            typeof(bool),
            typeof(PayeeDetailCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: IsSelectedPropertyChanged);

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            PayeeDetailCell control = (PayeeDetailCell)bindable;
            // True gives Gainsboro and false gives White. The default is false and the handler
            // runs only on change, so a cell that is never selected keeps its existing background.
            control.View.BackgroundColor = (bool)newValue ? Color.Gainsboro : Color.White;

        }


    }

}
