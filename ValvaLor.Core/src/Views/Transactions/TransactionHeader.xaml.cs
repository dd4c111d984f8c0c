/*
 * Cell header that shows a bound title in upper case: setting TitleProperty runs
 * TitlePropertyChanged, which writes the text into the XAML label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    public partial class TransactionHeader : ViewCell
    {

        /// <summary>
        /// Binds two-way by default; the callback runs only when the value actually changes.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                propertyName: "Title",
                returnType: typeof(string),
                declaringType: typeof(TransactionHeader),
                defaultValue: "",
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: TitlePropertyChanged);

        public TransactionHeader()
        {
            // Creates the title label that TitlePropertyChanged writes to.
            InitializeComponent();
        }

        #region Parameters

        public string Title { get; set; }

        #endregion

        private static void TitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var header = ((TransactionHeader)bindable);
            // A null new value leaves the label text null; ToUpper uses the current culture.
            header.title.Text = newValue?.ToString().ToUpper();
        }
    }
}
