/*
 * Builds, in code, the row template for the page's form: each row stacks a caption, a text entry
 * bound to the field value and an error message, styled from page or application resources. A
 * row's DoesContainError value turns the caption and entry line orange and shows the message. Each
 * text change runs the page view model's validation command. The error text is localized by
 * calling the MvxLang markup extension directly, with a small service provider standing in for the
 * XAML one.
 */
using System;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FieldsEntryPage : MvxContentPage<FieldsEntryViewModel>
    {
        public FieldsEntryPage()
        {
            InitializeComponent();
            
        }

        private DataTemplate CreateFieldTemplate()
        {
            return new DataTemplate(() =>
            {
                var fieldLabel = new Label
                {
                    Margin = new Thickness(0, 10, 0, 0),
                    Style = (Style)FindResource("StatusLabelStyle"),
                    AutomationId = "VerifiedDepositorDetailsFormFieldLabel"
                };
                // The format appends an asterisk, so a label of "Name" shows as "Name*".
                fieldLabel.SetBinding(Label.TextProperty, new Binding("Field.Label", stringFormat: "{0}*"));

                // Recolors the caption orange while the row reports an error.
                var labelErrorTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("DoesContainError"),
                    Value = "True"
                };
                labelErrorTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = FindResource("Orange")
                });
                fieldLabel.Triggers.Add(labelErrorTrigger);

                var fieldEntry = new EntryComplete
                {
                    Style = (Style)FindResource("PrimaryEntryStyle"),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    AutomationId = "VerifiedDepositorDetailsFormFieldEntry"
                };
                fieldEntry.SetBinding(Entry.TextProperty, new Binding("Field.Value"));

                var validationBehavior = new EventToCommandBehavior();
                validationBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
                // The binding source is the page itself, not the row's own binding context, so
                // every row invokes the one command on the page's ViewModel.
                validationBehavior.SetBinding(EventToCommandBehavior.CommandProperty,
                    new Binding("ViewModel.FormFieldValidationCommand", source: this));
                fieldEntry.Behaviors.Add(validationBehavior);

                var entryErrorTrigger = new DataTrigger(typeof(EntryComplete))
                {
                    Binding = new Binding("DoesContainError"),
                    Value = "True"
                };
                // The error state sets LineColorBehavior's line color property on the entry, so
                // the entry's line turns orange like the caption.
                entryErrorTrigger.Setters.Add(new Setter
                {
                    Property = LineColorBehavior.LineColorProperty,
                    Value = FindResource("Orange")
                });
                fieldEntry.Triggers.Add(entryErrorTrigger);

                var errorLabel = new Label();
                // The translation is resolved once, when the row is built, so this text has no
                // binding.
                errorLabel.Text = Translate(errorLabel, "FieldErrorMessage");
                // Shown only while DoesContainError is true, so a valid row hides the message.
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DoesContainError"));
                errorLabel.TextColor = (Color)FindResource("Orange");
                errorLabel.FontSize = 12;
                errorLabel.FontFamily = (string)FindResource("PrimaryFontNormal");

                var fieldLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                fieldLayout.Children.Add(fieldLabel);
                fieldLayout.Children.Add(fieldEntry);
                fieldLayout.Children.Add(errorLabel);

                return new ViewCell
                {
                    View = fieldLayout
                };
            });
        }

        /// <summary>
        /// Keys defined on the page win over application-wide keys with the same name; only a miss
        /// in the page dictionary falls through to Application.Current.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private static string Translate(Label target, string key)
        {
            // The markup extension is given a provider naming this label's Text property as its
            // target, as XAML would when parsing the attribute.
            return (string)new MvxLang { Source = key }.ProvideValue(new TextTargetProvider(target));
        }

        private sealed class TextTargetProvider : IServiceProvider, IProvideValueTarget
        {
            public TextTargetProvider(Label target)
            {
                TargetObject = target;
            }

            public object TargetObject { get; }

            public object TargetProperty => Label.TextProperty;

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is supplied; a request for any other service gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
