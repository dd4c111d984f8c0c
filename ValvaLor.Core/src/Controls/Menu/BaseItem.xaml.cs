/*
 * A Xamarin.Forms menu row that exposes its texts, state and commands as bindable properties and
 * makes itself the binding context of its XAML children, so the markup binds straight to those
 * properties. Tapping the row runs Command with CommandParameter, and ProcessMessageCommand runs
 * MessageCommand with the stored message parameter. Layout changes, State changes and changes to
 * Name, NameDetail, Value or ValueDetail all rebuild the accessibility description and hint. The
 * rebuilt values are written to LayoutDescription_A11y and LayoutHint_A11y, and both are null
 * while State is Disabled.
 */
using System;
using System.Linq;
using System.Windows.Input;
using ValvaLor.Core.Helpers;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Menu
{
    public partial class BaseItem : ContentView
    {

        /// <summary>
        /// Backing field for ProcessMessageCommand, filled the first time that property is read.
        /// </summary>
        IMvxCommand _processMessageCommand;

        /// <summary>
        /// Resolved from the MvvmCross container when the field initializer runs, which is before
        /// the constructor body, so a text provider must already be registered when a BaseItem is
        /// created.
        /// </summary>
        private readonly IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        public BaseItem()
        {
            InitializeComponent();

            // The lambda reads Command at tap time, so a Command bound later still takes effect;
            // while Command is null a tap does nothing.
            this.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => Command?.Execute(CommandParameter))
            });

            // Covers the first accessibility build, because ItemTextChanged_A11y ignores a text's
            // first assignment from an empty value.
            LayoutChanged += OnLayoutChanged_A11y;
        }

        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);

            // Each child binds against this control rather than the inherited view model, so XAML
            // expressions such as a binding to Name resolve to the properties below.
            child.BindingContext = this;
        }


        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public MenuItemState State
        {
            get { return (MenuItemState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        public string NameDetail
        {
            get { return (string)GetValue(NameDetailProperty); }
            set { SetValue(NameDetailProperty, value); }
        }

        public bool ShowNameDetail
        {
            get { return (bool)GetValue(ShowNameDetailProperty); }
            set { SetValue(ShowNameDetailProperty, value); }
        }

        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string ValueFallback
        {
            get { return (string)GetValue(ValueFallbackProperty); }
            set { SetValue(ValueFallbackProperty, value); }
        }

        public string ValueDetail
        {
            get { return (string)GetValue(ValueDetailProperty); }
            set { SetValue(ValueDetailProperty, value); }
        }

        public string IconState
        {
            get { return (string)GetValue(IconStateProperty); }
            set { SetValue(IconStateProperty, value); }
        }

        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }

        public ICommand MessageCommand
        {
            get { return (ICommand)GetValue(MessageCommandProperty); }
            set { SetValue(MessageCommandProperty, value); }
        }

        /// <summary>
        /// The getter uses an "as" cast, so a stored parameter that is not an ICommand reads back
        /// as null here.
        /// </summary>
        public ICommand MessageCommandParameter
        {
            get { return GetValue(MessageCommandParameterProperty) as ICommand; }
            set { SetValue(MessageCommandParameterProperty, value); }
        }

         /// <summary>
         /// The command is created once and reused. It passes the raw stored value from GetValue,
         /// so a parameter of any type reaches MessageCommand even when the typed getter would
         /// return null.
         /// </summary>
         public IMvxCommand ProcessMessageCommand => _processMessageCommand ?? (_processMessageCommand = new MvxCommand(() =>
            {
                MessageCommand?.Execute(GetValue(MessageCommandParameterProperty));
            }));

        public string WarningMessage
        {
            get { return (string)GetValue(WarningMessageProperty); }
            set { SetValue(WarningMessageProperty, value); }
        }

        public string LayoutDescription_A11y
        {
            get { return (string)GetValue(LayoutDescription_A11yProperty); }
            set { SetValue(LayoutDescription_A11yProperty, value); }
        }

        public string LayoutHint_A11y
        {
            get { return (string)GetValue(LayoutHint_A11yProperty); }
            set { SetValue(LayoutHint_A11yProperty, value); }
        }

        private void OnLayoutChanged_A11y(object sender, EventArgs e)
        {
            SetSemanticProperties_A11y();
        }

        private static void ItemTextChanged_A11y(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a change away from a non-empty text triggers a rebuild. For example, Name going
            // from "" to "Pressure" is skipped, while "Pressure" to "Flow" rebuilds.
            if (string.IsNullOrEmpty(oldValue as string)) return;

            var baseItem = bindable as BaseItem;
            baseItem.SetSemanticProperties_A11y();
        }

        private void SetSemanticProperties_A11y()
        {
            // An empty Value is replaced by ValueFallback, matching what the Value callback
            // stores.
            var accessibleItems = new System.Collections.Generic.List<string>
            {
                Name,
                NameDetail,
                !string.IsNullOrEmpty(Value) ? Value : ValueFallback,
                ValueDetail
            };
            // Empty entries are dropped before joining. For example, Name "Pressure", NameDetail
            // "", Value "", ValueFallback "n/a" and ValueDetail "bar" give "Pressure, n/a, bar".
            var itemsCombined = string.Join(", ", accessibleItems.Where(x => !string.IsNullOrEmpty(x)));
            // The localized prefix is joined to Name with no separator added, so any spacing must
            // come from the resource text.
            var layoutHint = _textProvider.GetText("Shared", "EditPrefix_A11y_Hint") + Name;
            // Disabled is the default State, so both outputs stay null until a different state is
            // set.
            var allowsNewLayoutDescription = State != MenuItemState.Disabled;

            LayoutDescription_A11y = allowsNewLayoutDescription ? itemsCombined : null;
            LayoutHint_A11y = allowsNewLayoutDescription ? layoutHint : null;
        }

        /// <summary>
        /// Bound and read only by the tap recognizer added in the constructor.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(BaseItem), null, BindingMode.OneWay);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(BaseItem), null, BindingMode.OneWay);

        /// <summary>
        /// Changing State always rebuilds the accessibility values, whatever the old and new states
        /// are.
        /// </summary>
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(MenuItemState), typeof(BaseItem), MenuItemState.Disabled, BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var baseItem = bindable as BaseItem;
                    baseItem.SetSemanticProperties_A11y();
                });

        public static readonly BindableProperty NameProperty =
            BindableProperty.Create(nameof(Name), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay,
                propertyChanged: ItemTextChanged_A11y);

        public static readonly BindableProperty NameDetailProperty =
            BindableProperty.Create(nameof(NameDetail), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay,
                propertyChanged: ItemTextChanged_A11y);

        /// <summary>
        /// No callback is attached, so changing it does not affect the accessibility text.
        /// </summary>
        public static readonly BindableProperty ShowNameDetailProperty =
            BindableProperty.Create(nameof(ShowNameDetail), typeof(bool), typeof(BaseItem), true, BindingMode.OneWay);

        /// <summary>
        /// The binding is TwoWay, so a value substituted in the callback flows back to the source.
        /// An empty or null value is replaced by ValueFallback, and that assignment re-enters this
        /// callback with the fallback. A non-empty value is written back unchanged, which causes no
        /// further change because the value is the same.
        /// </summary>
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(string), typeof(BaseItem), string.Empty, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var baseItem = (BaseItem)bindable;
                    var newText = (string)newValue;
                    if (!string.IsNullOrEmpty(newText))
                        baseItem.Value = newText;
                    else
                        baseItem.Value = baseItem.ValueFallback;
                    // Runs with the original old and new values, after any re-entrant call caused
                    // by the fallback assignment.
                    ItemTextChanged_A11y(bindable, oldValue, newValue);
                });

        /// <summary>
        /// Has no callback, so changing it later does not replace a Value that is already stored.
        /// </summary>
        public static readonly BindableProperty ValueFallbackProperty =
            BindableProperty.Create(nameof(ValueFallback), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty ValueDetailProperty =
            BindableProperty.Create(nameof(ValueDetail), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay,
                propertyChanged: ItemTextChanged_A11y);

        public static readonly BindableProperty IconStateProperty =
            BindableProperty.Create(nameof(IconState), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(nameof(Message), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay);

        public static readonly BindableProperty MessageCommandProperty =
            BindableProperty.Create(nameof(MessageCommand), typeof(ICommand), typeof(BaseItem), null, BindingMode.OneWay);

        public static readonly BindableProperty MessageCommandParameterProperty =
            BindableProperty.Create(nameof(MessageCommandParameter), typeof(object), typeof(BaseItem), null, BindingMode.OneWay);

        /// <summary>
        /// Defaults to null, while most other text properties default to an empty string.
        /// </summary>
        public static readonly BindableProperty WarningMessageProperty =
            BindableProperty.Create(nameof(WarningMessage), typeof(string), typeof(BaseItem), null, BindingMode.OneWay);

        /// <summary>
        /// Written by SetSemanticProperties_A11y and meant to be read by the view's accessibility
        /// bindings.
        /// </summary>
        public static readonly BindableProperty LayoutDescription_A11yProperty =
            BindableProperty.Create(nameof(LayoutDescription_A11y), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay);

        /// <summary>
        /// Holds the localized prefix followed by Name, or null while the row is Disabled.
        /// </summary>
        public static readonly BindableProperty LayoutHint_A11yProperty =
            BindableProperty.Create(nameof(LayoutHint_A11y), typeof(string), typeof(BaseItem), string.Empty, BindingMode.OneWay);
    }
}
