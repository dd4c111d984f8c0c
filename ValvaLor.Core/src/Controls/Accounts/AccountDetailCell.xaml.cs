/*
 * A Xamarin.Forms list cell that displays an account detail view model and exposes a command and a
 * selection flag as bindable properties. Assigning ViewModel makes that object the cell's
 * BindingContext, so the bindings in the compiled XAML resolve against it. Changing IsSelected
 * repaints the background of the cell's XAML-defined View.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Cells.Accounts;

namespace ValvaLor.Core.Controls.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailCell : NoSelectionViewCell
    {
        public AccountDetailCell()
        {
            // Builds the View from the XAML; the selection handler writes to View, so it must
            // exist before IsSelected changes.
            InitializeComponent();
        }

        /// <summary>
        /// One-way: the cell only reads the view model from its binding source and never pushes a
        /// value back.
        /// </summary>
        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(
              propertyName: "ViewModel",
              returnType: typeof(AccountDetailCellViewModel),
              declaringType: typeof(AccountDetailCell),
              defaultValue: default(AccountDetailCellViewModel),
              defaultBindingMode: BindingMode.OneWay,
              validateValue: null,
              propertyChanged: ViewModelPropertyChanged,
              propertyChanging: null,
              coerceValue: null,
              defaultValueCreator: null);

        public AccountDetailCellViewModel ViewModel
        {
            get { return (AccountDetailCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        /// <summary>
        /// Runs only when ViewModel changes, and forwards the new object to BindingContext, so a
        /// null view model leaves the cell with a null BindingContext.
        /// </summary>
        private static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewModelCell = (AccountDetailCell)bindable;

            viewModelCell.BindingContext = newValue;
        }

        /// <summary>
        /// Defaults to two-way binding, so a command assigned on the cell is written back to the
        /// bound source property.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
          BindableProperty.Create(
              propertyName: "Command",
              returnType: typeof(ICommand),
              declaringType: typeof(AccountDetailCell),
              defaultValue: default(ICommand),
              defaultBindingMode: BindingMode.TwoWay,
              validateValue: null,
              propertyChanged: null,
              propertyChanging: null,
              coerceValue: null,
              defaultValueCreator: null);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(
                propertyName: "IsSelected",
                returnType: typeof(bool),
                declaringType: typeof(AccountDetailCell),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: IsSelectedPropertyChanged,
                propertyChanging: null,
                coerceValue: null,
                defaultValueCreator: null);

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// Maps true to Gainsboro and false to White on the root View, not on the cell itself.
        /// </summary>
        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var cell = (AccountDetailCell)bindable;
            var isSelected = (bool)newValue;
            cell.View.BackgroundColor = isSelected ? Color.Gainsboro : Color.White;
        }
    }
}
