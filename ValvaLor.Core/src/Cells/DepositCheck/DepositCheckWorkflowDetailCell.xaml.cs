/*
 * A list cell for one deposit-check detail row, built on a no-selection view cell with three
 * bindable properties. Whatever is assigned to ViewModel becomes the cell's BindingContext, so the
 * cell's XAML bindings resolve against that view model. IsSelected sets the background of the
 * cell's root View, and Command only stores an ICommand. ViewModel and IsSelected bind two-way by
 * default.
 */
using System.Windows.Input;
using ValvaLor.Core.ViewModels.DepositCheck;
using Xamarin.Forms;

namespace ValvaLor.Core.Cells.DepositCheck
{
    public partial class DepositCheckWorkflowDetailCell : Controls.NoSelectionViewCell
    {
        public DepositCheckWorkflowDetailCell()
        {
            // Loads the cell's XAML-defined layout.
            InitializeComponent();
        }

        public DepositCheckDetailCellViewModel ViewModel
        {
            get => (DepositCheckDetailCellViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// Two-way by default, so a value assigned inside the cell can flow back to the bound
        /// source.
        /// </summary>
        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(
                propertyName: "ViewModel",
                returnType: typeof(DepositCheckDetailCellViewModel),
                declaringType: typeof(DepositCheckWorkflowDetailCell),
                defaultValue: default(DepositCheckDetailCellViewModel),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: ViewModelPropertyChanged);

        /// <summary>
        /// Runs on each change of ViewModel. A null value also clears BindingContext.
        /// </summary>
        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            DepositCheckWorkflowDetailCell cell = (DepositCheckWorkflowDetailCell)bindable;
            cell.BindingContext = newValue;
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(
                propertyName: "IsSelected",
                returnType: typeof(bool),
                declaringType: typeof(DepositCheckWorkflowDetailCell),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: IsSelectedPropertyChanged);

        /// <summary>
        /// The cast to bool holds because the property's return type is bool. For example, true
        /// paints the background Gainsboro and false paints it White.
        /// </summary>
        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            DepositCheckWorkflowDetailCell cell = (DepositCheckWorkflowDetailCell)bindable;

            cell.View.BackgroundColor = (bool)newValue ? Color.Gainsboro : Color.White;
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// One-way and without a change callback, so setting Command only stores the value.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(
                propertyName: "Command",
                returnType: typeof(ICommand),
                declaringType: typeof(DepositCheckWorkflowDetailCell),
                defaultValue: default(ICommand),
                defaultBindingMode: BindingMode.OneWay);
    }
}
