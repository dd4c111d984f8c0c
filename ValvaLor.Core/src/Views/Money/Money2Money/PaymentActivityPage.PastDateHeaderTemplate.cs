/*
 * Builds a date-header label in code, binding its text to a "Date" property through a converter
 * and styling it with resources looked up on the page first, then on the application.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class PaymentActivityPage : MvxContentPage<PaymentActivityViewModel>
    {
        object LoadPastDateTemplate()
        {
            var dateHeaderLabel = new Label();
            // "Date" resolves against whatever binding context the label gets when the template is
            // used.
            dateHeaderLabel.SetBinding(
                Label.TextProperty,
                new Binding("Date", converter: (IValueConverter)GetStaticResource("DateValueConverter")));
            dateHeaderLabel.TextColor = (Color)GetStaticResource("Black");
            dateHeaderLabel.BackgroundColor = (Color)GetStaticResource("LighterGrey");
            dateHeaderLabel.Style = (Style)GetStaticResource("DateHeaderStyle");
            return dateHeaderLabel;
        }

        object GetStaticResource(string key)
        {
            // Page-level resources take precedence, so a page can override an application-wide
            // key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
