// Stand-in for Xamarin.CommunityToolkit.Effects: SemanticEffect (description, hint and inclusion
// for screen readers, put on the element's AutomationProperties) and TouchEffect (a tap runs
// Command and flips IsToggled when it is set).
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects.Semantic;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects.Semantic
{
    public enum SemanticInclusion
    {
        Default,
        Include,
        Exclude,
        ExcludeWithChildren
    }
}

namespace Xamarin.CommunityToolkit.Effects
{
    public static class SemanticEffect
    {
        public static readonly BindableProperty DescriptionProperty = BindableProperty.CreateAttached("Description", typeof(string), typeof(SemanticEffect), null,
            propertyChanged: (b, o, n) => b.SetValue(AutomationProperties.NameProperty, n));
        public static readonly BindableProperty HintProperty = BindableProperty.CreateAttached("Hint", typeof(string), typeof(SemanticEffect), null,
            propertyChanged: (b, o, n) => b.SetValue(AutomationProperties.HelpTextProperty, n));
        public static readonly BindableProperty SemanticInclusionProperty = BindableProperty.CreateAttached("SemanticInclusion", typeof(SemanticInclusion), typeof(SemanticEffect), SemanticInclusion.Default,
            propertyChanged: (b, o, n) => b.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (SemanticInclusion)n switch
            {
                SemanticInclusion.Include => true,
                SemanticInclusion.Exclude or SemanticInclusion.ExcludeWithChildren => false,
                _ => (bool?)null
            }));

        public static string GetDescription(BindableObject view) => (string)view.GetValue(DescriptionProperty);
        public static void SetDescription(BindableObject view, string value) => view.SetValue(DescriptionProperty, value);
        public static string GetHint(BindableObject view) => (string)view.GetValue(HintProperty);
        public static void SetHint(BindableObject view, string value) => view.SetValue(HintProperty, value);
        public static SemanticInclusion GetSemanticInclusion(BindableObject view) => (SemanticInclusion)view.GetValue(SemanticInclusionProperty);
        public static void SetSemanticInclusion(BindableObject view, SemanticInclusion value) => view.SetValue(SemanticInclusionProperty, value);
    }

    public static class TouchEffect
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TouchEffect), null,
            propertyChanged: (b, o, n) => EnsureTap(b));
        public static readonly BindableProperty IsToggledProperty = BindableProperty.CreateAttached("IsToggled", typeof(bool?), typeof(TouchEffect), null,
            BindingMode.TwoWay, propertyChanged: (b, o, n) => EnsureTap(b));
        static readonly BindableProperty TapProperty = BindableProperty.CreateAttached("Tap", typeof(TapGestureRecognizer), typeof(TouchEffect), null);

        public static ICommand GetCommand(BindableObject view) => (ICommand)view.GetValue(CommandProperty);
        public static void SetCommand(BindableObject view, ICommand value) => view.SetValue(CommandProperty, value);
        public static bool? GetIsToggled(BindableObject view) => (bool?)view.GetValue(IsToggledProperty);
        public static void SetIsToggled(BindableObject view, bool? value) => view.SetValue(IsToggledProperty, value);

        static void EnsureTap(BindableObject bindable)
        {
            if (bindable is not View view || view.GetValue(TapProperty) != null)
                return;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) =>
            {
                if (GetIsToggled(view) is bool toggled)
                    SetIsToggled(view, !toggled);
                var command = GetCommand(view);
                // Command always gets null here, as this stub has no CommandParameter; the
                // toolkit's TouchEffect passes its CommandParameter attached property.
                if (command?.CanExecute(null) ?? false)
                    command.Execute(null);
            };
            view.SetValue(TapProperty, tap);
            view.GestureRecognizers.Add(tap);
        }
    }
}
