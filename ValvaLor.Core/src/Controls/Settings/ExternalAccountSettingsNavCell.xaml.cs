/*
 * A settings list cell that takes a navigation view model through its ViewModel property and makes
 * it the cell's binding context. It also shows selection by changing the background color of its
 * hosted view whenever IsSelected changes.
 */
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.Shared;

namespace ValvaLor.Core.Controls.Settings
{
    public partial class ExternalAccountSettingsNavCell : NoSelectionViewCell
    {
        public ExternalAccountSettingsNavCell()
        {
            InitializeComponent();
        }

        #region Bindable Properties

        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create("ViewModel", typeof(object), typeof(ExternalAccountSettingsNavCell),
            propertyChanged: ViewModelPropertyChanged);

        public NavCellViewModel ViewModel{
            get { return (NavCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        /// <summary>
        /// Copies the new view model into BindingContext, so the cell's bindings resolve against
        /// it.
        /// </summary>
        static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ExternalAccountSettingsNavCell)bindable;
            view.BindingContext = newValue;
        }

        /// <summary>
        /// The default is false and the binding is one-way, so this callback only runs when the
        /// bound value changes.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty =
    BindableProperty.Create("IsSelected", typeof(bool), typeof(ExternalAccountSettingsNavCell),
            false,
            BindingMode.OneWay,
            propertyChanged: IsSelectedPropertyChanged);
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (ExternalAccountSettingsNavCell)bindable;
            // Selected cells get Gainsboro and unselected cells get White, for example true gives
            // Gainsboro.
            layout.View.BackgroundColor = (bool)newValue ? Color.Gainsboro : Color.White;
        }
        #endregion
    }
}
