/*
 * A list cell for account settings that shows a bound view model, tints its background when
 * selected, and reads localized button and placeholder text from an MvvmCross text provider that
 * it resolves from the IoC container when constructed.
 */
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Settings
{
    public partial class AccountSettingsNavCell : NoSelectionViewCell
	{
        private readonly IMvxTextProvider _textProvider;

        #region Setters

        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
            nameof(ViewModel), typeof(object), typeof(AccountSettingsNavCell), null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: ViewModelPropertyChanged);

        public NavCellViewModel ViewModel
        {
            get { return (NavCellViewModel)GetValue(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        /// <summary>
        /// Each new ViewModel value is copied into BindingContext, so the bindings in the cell's
        /// XAML resolve against it.
        /// </summary>
        private static void ViewModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (AccountSettingsNavCell)bindable;
            view.BindingContext = newValue;
        }

        /// <summary>
        /// Each read looks up the text again, using the view model's class name as the namespace
        /// and the property name as the key.
        /// </summary>
        public string AccountSettingsNickNameUpdateButton => _textProvider.GetText("AccountSettingsNavCellViewModel", nameof(AccountSettingsNickNameUpdateButton));
        public string AccountSettingsAddNickNamePlaceholder => _textProvider.GetText("AccountSettingsNavCellViewModel", nameof(AccountSettingsAddNickNamePlaceholder));
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
           nameof(IsSelected), typeof(bool), typeof(AccountSettingsNavCell), false,
           defaultBindingMode: BindingMode.TwoWay,
           propertyChanged: IsSelectedPropertyChanged);

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            AccountSettingsNavCell control = (AccountSettingsNavCell)bindable;
            // Selection sets the background to Gainsboro and deselection sets it to White, so View
            // must already exist.
            control.View.BackgroundColor = ((bool)newValue) ? Color.Gainsboro : Color.White;
        }

        #endregion
        public AccountSettingsNavCell()
        {
            // The provider is resolved before InitializeComponent so that bindings to the text
            // properties find it set during loading.
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            InitializeComponent();
        }

        
    }
}
