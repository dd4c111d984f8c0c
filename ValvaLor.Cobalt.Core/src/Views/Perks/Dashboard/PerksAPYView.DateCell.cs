/*
 * Builds, in code, a list cell that shows a date on a padded grey grid. The label text and the
 * grid's accessibility description both pass Date through the same converter. A data trigger swaps
 * the text for the view model's today label when the second converter reports today. Every style
 * value comes from GetResource, which looks in the view's resources before the application's.
 */
using ValvaLor.Api.Extensions;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksAPYView : BaseMvxContentView<ViewModels.Perks.Dashboard.PerksAPYViewModel>
    {
        public PerksAPYView()
        {
            // This must run before CreateDateCell, because the trigger's binding source is found
            // by name among the elements it creates.
            this.InitializeComponent();
        }

        private ViewCell CreateDateCell()
        {
            var grid = new Grid
            {
                BackgroundColor = (Color)this.GetResource("LightGrey"),
                Padding = new Thickness(12)
            };
            grid.SetBinding(SemanticEffect.DescriptionProperty,
                new Binding("Date", converter: (IValueConverter)this.GetResource("DateValueConverter"), converterParameter: "1"));

            var dateLabel = new Label
            {
                StyleId = "dateLabel",
                TextColor = (Color)this.GetResource("Black"),
                FontFamily = (string)this.GetResource("PrimaryFontBolder"),
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center
            };
            dateLabel.SetBinding(Label.TextProperty,
                new Binding("Date", converter: (IValueConverter)this.GetResource("DateValueConverter"), converterParameter: "1"));
            dateLabel.SetValue(AttachedProperties.LetterSpacingProperty, 0.1m);

            // The converter's result is compared with the string "True", and when it matches, the
            // setter replaces the date text.
            var todayTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Date", converter: (IValueConverter)this.GetResource("IsTodayConverter")),
                Value = "True"
            };
            todayTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = new Binding("ViewModel.TodayTextLabel", source: this.FindByName("PerksAPYTab"))
            });
            dateLabel.Triggers.Add(todayTrigger);
            dateLabel.Effects.Add(new LetterSpacingEffect());

            grid.Children.Add(dateLabel);

            return new ViewCell { View = grid };
        }

        /// <summary>
        /// Keys missing from the view's own dictionary fall back to the application-wide one, and
        /// the cast at each call site fails if the value has a different type.
        /// </summary>
        private object GetResource(string key)
        {
            if (this.Resources != null && this.Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }
}
