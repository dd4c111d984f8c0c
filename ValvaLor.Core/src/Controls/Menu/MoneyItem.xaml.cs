/*
 * Defines a XAML-compiled menu item that extends BaseItem with a bindable Amount string, empty by
 * default.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoneyItem : BaseItem
    {
        #region update
        /// <summary>
        /// Reads and writes go through AmountProperty, so data bindings and styles can set the
        /// amount shown.
        /// </summary>
        public string Amount
        {
            get { return (string)GetValue(AmountProperty); }
            set { SetValue(AmountProperty, value); }
        }

        public static readonly BindableProperty AmountProperty =
            BindableProperty.Create(nameof(Amount), typeof(string), typeof(BaseItem), string.Empty);

        public MoneyItem()
        {
            InitializeComponent();
        }
        #endregion
    }
}
