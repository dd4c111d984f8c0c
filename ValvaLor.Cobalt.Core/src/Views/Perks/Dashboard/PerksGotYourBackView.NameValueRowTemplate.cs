/*
 * Defines a Xamarin.Forms content view bound to PerksGotYourBackViewModel, plus a factory for
 * list-cell templates that show a name beside a money-formatted value. Every style and converter
 * lookup goes through FindStaticResource, which checks the view's own resources before the
 * application-wide dictionary.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Converters;
using ValvaLor.Cobalt.Core.Views.Perks;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksGotYourBackView : BaseMvxContentView<PerksGotYourBackViewModel>
    {
        public PerksGotYourBackView()
        {
            // Loads the compiled XAML, including any view-level Resources that FindStaticResource
            // searches first.
            InitializeComponent();
        }

        private DataTemplate CreateNameValueItemTemplate()
        {
            // The lambda runs once per created cell, so each row gets its own pair of labels.
            return new DataTemplate(() =>
            {
                // StartAndExpand lets the name take the spare width, pushing the value label
                // toward the row's end.
                var nameLabel = new Label
                {
                    Margin = new Thickness(12),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 18,
                    FontFamily = (string)FindStaticResource("PrimaryFontNormal"),
                    AutomationId = "NameLabel"
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");

                var valueLabel = new Label
                {
                    TextColor = (Color)FindStaticResource("Black"),
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 18,
                    Margin = new Thickness(12),
                    FontFamily = (string)FindStaticResource("PrimaryFontBolder"),
                    AutomationId = "ValueLabel"
                };
                // The item's Value is shown through the "ToMoney" converter rather than as raw
                // text.
                valueLabel.SetBinding(Label.TextProperty, new Binding("Value", converter: (IValueConverter)FindStaticResource("ToMoney")));

                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { nameLabel, valueLabel }
                    }
                };
            });
        }

        private object FindStaticResource(string key)
        {
            // A missing or null local dictionary falls through to the application resources, where
            // an absent key is not caught here.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
