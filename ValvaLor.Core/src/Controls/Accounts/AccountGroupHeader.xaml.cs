/*
 * View cell used as an account group header. It exposes a bindable Title string that defaults to
 * empty and binds one way, and the constructor builds its XAML-defined content through
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls.Accounts
{
    public partial class AccountGroupHeader : ViewCell
    {
        /// <summary>
        /// There is no change callback, so setting Title only updates whatever binds to it.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: "Title",
                                                                                       returnType: typeof(string),
                                                                                       declaringType: typeof(AccountGroupHeader),
                                                                                       defaultBindingMode: BindingMode.OneWay,
                                                                                       propertyChanged: null, defaultValue: string.Empty);



        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public AccountGroupHeader()
        {
            InitializeComponent();
        }
    }
}
