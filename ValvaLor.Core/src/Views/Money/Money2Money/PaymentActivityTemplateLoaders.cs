using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    /// <summary>
    /// What InitializeComponent in PaymentActivityPage.Layout.cs names and no file held under that
    /// name: today's group header (as PaymentActivityPage.TodayHeaderTemplate.cs draws it) and the transfer row
    /// (PaymentActivityPage.TransferRow.cs's CreateTransferItemView). The past date header is in PaymentActivityPage.PastDateHeaderTemplate.cs.
    /// </summary>
    public partial class PaymentActivityPage
    {
        private object LoadTodayTemplate()
        {
            var label = new Label { TextColor = (Color)FindResource("White"), BackgroundColor = (Color)FindResource("DarkGray"), Style = (Style)FindResource("DateHeaderStyle") };
            label.Text = (string)ProvideLanguageText("Today", label, Label.TextProperty);
            return label;
        }

        private object LoadTransferItemTemplate() => CreateTransferItemView();
    }
}
