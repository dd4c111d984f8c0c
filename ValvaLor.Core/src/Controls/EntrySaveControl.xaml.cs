/*
 * An editable value field that offers a save button once the user changes the value after focusing
 * it, runs a bound async save delegate, and then shows either a brief saved confirmation or an
 * error panel. Changes to Value and DefaultValue both go through ToggleSavePanel, which compares
 * against LastValue to decide whether the value has changed. That panel logic stays off until the
 * entry first gains focus. After a failed save, live validation is switched on, so each text
 * change reruns ValidateOperation; a later success switches it off again.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Behaviors;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntrySaveControl : ContentView
    {
        /// <summary>
        /// Resolved from the MvvmCross IoC container in the constructor, so the container must be
        /// set up before this control is created.
        /// </summary>
        private readonly IMvxTextProvider _textProvider;

        private IMvxAsyncCommand _resetCommand;
        private IMvxAsyncCommand _saveCommand;

        /// <summary>
        /// Empty string means not yet seeded: the first ToggleSavePanel pass with it only records
        /// the current value and shows nothing.
        /// </summary>
        public string LastValue { get; set; } = string.Empty;
        /// <summary>
        /// Stays false until the entry is focused, so values set by the initial bindings never
        /// reveal the save panel.
        /// </summary>
        public bool AllowSavePanelLogic { get; set; } = false;
        /// <summary>
        /// True only after a failed save, until a save succeeds or a validation passes.
        /// PerformValidation does nothing while it is false.
        /// </summary>
        private bool AllowValidateLogic { get; set; } = false;

        public EntrySaveControl()
        {
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

            // Both labels come from the "EntrySaveControl" section of the localized text provider.
            ButtonText = _textProvider.GetText("EntrySaveControl", "SaveText");
            SavedText = _textProvider.GetText("EntrySaveControl", "SavedText");

            InitializeComponent();
            // Must follow InitializeComponent, because SavePanel is created by the XAML.
            ResetSavePanel();
        }

        public bool DisplayPrefix => !string.IsNullOrEmpty(Prefix);

        public string Value
        {
            get => (string) GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public bool AutoMoneyFormat
        {
            get => ((bool) GetValue(AutoMoneyFormatProperty));
            set => SetValue(AutoMoneyFormatProperty, value);
        }

        public string DefaultValue
        {
            get => (string) GetValue(DefaultValueProperty);
            set => SetValue(DefaultValueProperty, value);
        }

        public static BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value),
                typeof(string),
                typeof(EntrySaveControl),
                string.Empty,
                BindingMode.TwoWay,
                null,
                ValueChanged);

        public static BindableProperty AutoMoneyFormatProperty =
            BindableProperty.Create(nameof(AutoMoneyFormat),
                typeof(bool),
                typeof(EntrySaveControl),
                false,
                BindingMode.TwoWay,
                null,
                (b, o, n) =>
                {
                    // When the flag turns false, every behavior on ValueEntry is cleared, not just
                    // the currency one. When it turns true, a new CurrencyBehavior is attached.
                    var control = (EntrySaveControl) b;

                    if ((bool) n == false)
                        control.ValueEntry.Behaviors.Clear();
                    else
                        control.ValueEntry.Behaviors.Add(new CurrencyBehavior());
                });

        /// <summary>
        /// One-way, yet it shares ValueChanged, so a successful save that assigns DefaultValue also
        /// passes through ToggleSavePanel.
        /// </summary>
        public static BindableProperty DefaultValueProperty =
            BindableProperty.Create(nameof(DefaultValue),
                typeof(string),
                typeof(EntrySaveControl),
                string.Empty,
                BindingMode.OneWay,
                null,
                ValueChanged);

        public static void ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (EntrySaveControl) bindable;
            ToggleSavePanel(control);
        }

        private static void ToggleSavePanel(EntrySaveControl control)
        {
            if (!control.AllowSavePanelLogic)
                return;

            // Assigning DefaultValue here re-enters this method through DefaultValueProperty's
            // change callback. The nesting stops once the formatted text equals the stored text,
            // since BindableObject raises no change for an equal value.
            if (control.AutoMoneyFormat)
                control.DefaultValue = CurrencyBehavior.DollarFormatText(control.DefaultValue);

            //initialize values
            if (control.LastValue == string.Empty || control.LastValue == control.Value)
            {
                control.LastValue = control.Value;
            }
            else
            {
                control.LastValue = control.Value;

                // A fully shown panel is left alone, so repeated edits do not restart the fade.
                if (control.SavePanel.IsVisible && control.SavePanel.Opacity == 1)
                    return;

                control.SavePanel.IsVisible = true;
                Device.BeginInvokeOnMainThread(async () => await control.SavePanel.FadeTo(1, 500, Easing.Linear));
            }
        }

        /// <summary>
        /// Clears both opacity and visibility, which are the two values ToggleSavePanel checks to
        /// tell whether the panel is already shown.
        /// </summary>
        public void ResetSavePanel()
        {
            SavePanel.Opacity = 0;
            SavePanel.IsVisible = false;
        }


        public static BindableProperty ButtonTextProperty =
            BindableProperty.Create(nameof(ButtonText),
                typeof(string),
                typeof(EntrySaveControl),
                string.Empty,
                BindingMode.TwoWay);


        public static BindableProperty PrefixProperty =
            BindableProperty.Create(nameof(Prefix),
                typeof(string),
                typeof(EntrySaveControl),
                string.Empty,
                BindingMode.TwoWay);


        public static BindableProperty SavedTextProperty =
            BindableProperty.Create(nameof(SavedText),
                typeof(string),
                typeof(EntrySaveControl),
                string.Empty,
                BindingMode.TwoWay);


        public static BindableProperty SaveOperationProperty =
            BindableProperty.Create(nameof(SaveOperation),
                typeof(Func<string, Task<string>>),
                typeof(EntrySaveControl),
                null,
                BindingMode.TwoWay);


        public static BindableProperty ValidateOperationProperty =
            BindableProperty.Create(nameof(ValidateOperation),
                typeof(Func<string, string>),
                typeof(EntrySaveControl),
                null,
                BindingMode.TwoWay);


        public static BindableProperty KeyboardProperty =
            BindableProperty.Create(
                nameof(Keyboard),
                typeof(Keyboard),
                typeof(EntrySaveControl),
                Keyboard.Numeric,
                BindingMode.TwoWay);

        public string ButtonText
        {
            get => (string) GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public string Prefix
        {
            get => (string) GetValue(PrefixProperty);
            set
            {
                SetValue(PrefixProperty, value);
                OnPropertyChanged(nameof(DisplayPrefix));
            }
        }

        public string SavedText
        {
            get => (string) GetValue(SavedTextProperty);
            set => SetValue(SavedTextProperty, value);
        }

        public Func<string, Task<string>> SaveOperation
        {
            get => (Func<string, Task<string>>)GetValue(SaveOperationProperty);
            set => SetValue(SaveOperationProperty, value);
        }

        public Func<string, string> ValidateOperation
        {
            get => (Func<string, string>)GetValue(ValidateOperationProperty);
            set => SetValue(ValidateOperationProperty, value);
        }

        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }

        public IMvxAsyncCommand ResetCommand
        {
            get
            {
                // Created once and reused. Restoring DefaultValue fires ValueChanged but does not
                // hide the save panel.
                return _resetCommand ??= new MvxAsyncCommand(async () =>
                {
                    Value = DefaultValue;
                });
            }
        }

        public IMvxAsyncCommand SaveCommand
        {
            get
            {
                return _saveCommand ??= new MvxAsyncCommand(async () =>
                {
                    // Without a save delegate the command returns at once and changes nothing on
                    // screen.
                    if (SaveOperation == null)
                        return;

                    // The entry stays disabled for the whole save, so Value cannot change
                    // mid-save. Both result branches re-enable it.
                    ValueEntry.IsEnabled = false;

                    SavePanel.Opacity = 0;
                    SavePanel.IsVisible = false;

                    SpinnerImage.IsVisible = SpinnerImage.IsRunning = true;
                    await SpinnerImage.FadeTo(1, 500, Easing.Linear);

                    // A null or empty result means success; any other string is treated as the
                    // error message to display.
                    var errorMessage = await SaveOperation(Value);

                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        HideErrorPanel();

                        // The saved value becomes the new target for ResetCommand.
                        DefaultValue = Value;

                        SpinnerImage.Opacity = 0;
                        SpinnerImage.IsVisible = SpinnerImage.IsRunning = false;

                        SavedLabel.IsVisible = true;
                        await SavedLabel.FadeTo(1, 500, Easing.Linear);

                        // The confirmation stays for one second between two 500 ms fades, so the
                        // entry is re-enabled about two seconds after the save returns.
                        await Task.Delay(1000);

                        await SavedLabel.FadeTo(0, 500, Easing.Linear);
                        SavedLabel.IsVisible = false;

                        ValueEntry.IsEnabled = true;
                    }
                    else
                    {
                        await ShowErrorPanel(errorMessage);

                        ValueEntry.IsEnabled = true;
                    }
                });
            }
        }

        /// <summary>
        /// Also turns off live validation, so further typing no longer calls ValidateOperation
        /// until another save fails.
        /// </summary>
        private void HideErrorPanel()
        {
            AllowValidateLogic = false;
            ErrorPanel.IsVisible = false;
            ErrorPanel.Opacity = 0;
        }

        /// <summary>
        /// Switches live validation on. ErrorLabel is set only when the panel is hidden, so while
        /// it is showing, the first message stays in place.
        /// </summary>
        private async Task ShowErrorPanel(string errorMessage)
        {
            AllowValidateLogic = true;

            SpinnerImage.Opacity = 0;
            SpinnerImage.IsVisible = SpinnerImage.IsRunning = false;

            if (!ErrorPanel.IsVisible)
            {
                ErrorLabel.Text = errorMessage;
                ErrorPanel.Opacity = 0;
                ErrorPanel.IsVisible = true;
                await ErrorPanel.FadeTo(1, 500, Easing.Linear);
            }
        }

        /// <summary>
        /// The first focus enables the save-panel logic and seeds LastValue with the current value
        /// through ToggleSavePanel.
        /// </summary>
        private void ValueEntry_Focused(object sender, FocusEventArgs e)
        {
            AllowSavePanelLogic = true;
            ToggleSavePanel(this);
        }

        private async void ValueEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            await PerformValidation(e.NewTextValue);
        }

        /// <summary>
        /// Runs only after a failed save and only when a validator is bound. A null or empty result
        /// hides the error panel and ends live validation.
        /// </summary>
        private async Task PerformValidation(string value)
        {
            if (AllowValidateLogic == false)
            {
                return;
            }

            if (ValidateOperation == null)
            {
                return;
            }

            var errorMessage = ValidateOperation(value);

            if (string.IsNullOrEmpty(errorMessage))
            {
                HideErrorPanel();
                return;
            }

            await ShowErrorPanel(errorMessage);
        }
    }
}
