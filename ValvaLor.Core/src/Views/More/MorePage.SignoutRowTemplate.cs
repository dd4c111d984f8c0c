/*
 * Builds in code the list cell for the More page's sign-out row and picks a row template for each
 * list item. The cell is a one-row grid: a label bound to the item's Name, a label bound to the
 * page view model's TrueNameOrFirstName, and a chevron image. Styles are looked up through
 * parentValues before falling back to application resources. The selector chooses the main,
 * sign-out or sub-row template from flags on each MoreModel.
 */
using System.Linq;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.More;
using FFImageLoading.Forms;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.More
{
    public partial class MorePage : MvxContentPage<MoreViewModel>
    {
        private sealed partial class SignoutRowCell
        {
            /// <summary>
            /// Wraps the grid in a ViewCell. Columns are Auto, Star, Auto, so the account name gets
            /// whatever width the sign-out text and the chevron leave.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    RowDefinitions = { new RowDefinition { Height = GridLength.Star } },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };
                // The whole row carries the accessibility description and hint, built by A11yText
                // from the Source.Name and Source.A11y_Hint paths.
                grid.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding("Source.Name"));
                grid.SetBinding(SemanticEffect.HintProperty, CreateA11yBinding("Source.A11y_Hint"));

                var signoutLabel = new Label
                {
                    Style = FindStyle("LocalLinkLabel4Style"),
                    AutomationId = "SignoutButton",
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                // Plain path binding, so it resolves against the cell's binding context, the
                // MoreModel item.
                signoutLabel.SetBinding(Label.TextProperty, nameof(MoreModel.Name));
                Grid.SetRow(signoutLabel, 0);
                Grid.SetColumn(signoutLabel, 0);
                grid.Children.Add(signoutLabel);

                var accountNameLabel = new Label
                {
                    Style = FindStyle("MagentaLinkLabel4Style"),
                    AutomationId = "AccountNameButton",
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                // The source is the first MorePage found in parentValues rather than the row item,
                // so every sign-out row shows the same page-level name.
                accountNameLabel.SetBinding(Label.TextProperty, new Binding
                {
                    Source = parentValues.OfType<MorePage>().FirstOrDefault(),
                    Path = "ViewModel.TrueNameOrFirstName"
                });
                Grid.SetRow(accountNameLabel, 0);
                Grid.SetColumn(accountNameLabel, 1);
                grid.Children.Add(accountNameLabel);

                var chevronImage = new CachedImage
                {
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconChevronRightMediumBlack"),
                    BitmapOptimizations = true,
                    FadeAnimationEnabled = false,
                    Margin = new Thickness(6, 0, 0, 0),
                    WidthRequest = 14,
                    HeightRequest = 14,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetRow(chevronImage, 0);
                Grid.SetColumn(chevronImage, 2);
                grid.Children.Add(chevronImage);

                return new ViewCell { View = grid };
            }

            private static BindingBase CreateA11yBinding(string values)
            {
                return new A11yText { Values = values }.ProvideValue(null);
            }

            /// <summary>
            /// Walks parentValues in order and takes the first VisualElement whose own Resources
            /// hold the key. The cast throws if the resource found is not a Style.
            /// </summary>
            private Style FindStyle(string key)
            {
                foreach (var value in parentValues)
                {
                    if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                        return (Style)resource;
                }
                // Reached only when no parent defines the key.
                return (Style)Application.Current.Resources[key];
            }
        }
    }

    public class MorePageDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MainRowTemplate { get; set; }
        public DataTemplate SubRowTemplate { get; set; }
        public DataTemplate SignoutRowTemplate { get; set; }

        /// <summary>
        /// The item must be a MoreModel, otherwise the flag access fails on null. IsMainRow is
        /// tested first, so an item with both flags set gets MainRowTemplate, and an item with
        /// neither gets SubRowTemplate.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if ((item as MoreModel).IsMainRow) {
                return MainRowTemplate;
            } else if ((item as MoreModel).IsSignoutRow) {
                return SignoutRowTemplate;
            } else return SubRowTemplate;
        }
    }
}
