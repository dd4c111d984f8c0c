/*
 * A list cell for one friend entry that publishes bindable properties for its view model, a
 * command, a selection flag and an accessibility hint. Assigning ViewModel also makes it the
 * cell's BindingContext, so the cell's own bindings resolve against that view model. Toggling
 * IsSelected recolors the cell's root view.
 */
using ValvaLor.Core.ViewModels.Cells.Friends;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Cells.Friends
{
	public partial class FriendDetailCell : Controls.NoSelectionViewCell
	{
        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
			nameof(ViewModel), typeof(FriendDetailCellViewModel), typeof(FriendDetailCell), null,
            BindingMode.OneWay, propertyChanged: ViewModelPropertyChanged);
		public FriendDetailCellViewModel ViewModel
        {
            get { return (FriendDetailCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        /// <summary>
        /// Copies the new value straight into BindingContext, so assigning null also clears the
        /// context.
        /// </summary>
        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (FriendDetailCell)bindable;
            view.BindingContext = newValue;
        }

        /// <summary>
        /// TwoWay lets a value set on the cell flow back to its bound source as well as in from it.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(FriendDetailCell), null, BindingMode.TwoWay);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(FriendDetailCell), false, BindingMode.OneWay, propertyChanged: IsSelectedPropertyChanged);
		public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        /// <summary>
        /// True gives Gainsboro and false gives White. The default of false raises no change, so an
        /// unselected cell keeps its initial background until its first toggle.
        /// </summary>
        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (FriendDetailCell)bindable;
            view.View.BackgroundColor = (bool)newValue ? Color.Gainsboro : Color.White;
        }

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public static readonly BindableProperty A11y_HintProperty =
            BindableProperty.Create(nameof(A11y_Hint), typeof(string), typeof(FriendDetailCell), string.Empty);
        public string A11y_Hint
        {
            get { return (string)GetValue(A11y_HintProperty); }
            set { SetValue(A11y_HintProperty, value); }
        }

        public FriendDetailCell()
		{
			InitializeComponent ();
		}
	}
}
