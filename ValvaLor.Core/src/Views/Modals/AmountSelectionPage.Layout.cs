/*
 * Builds an amount-entry modal in code. It shows a header with the title and back command, an
 * optional available balance, and an amount area where a Skia canvas, an AmountView and a
 * placeholder grid overlap in one grid cell. Below that come loan and deposit-limit messages, a
 * twelve-key keypad and a continue button. Each key passes its own text as the parameter of
 * SelectNumberCommand. The view model's NextCharacter, Amount, InitialAmount, typeface and font
 * scale then flow both to the AmountView and to the page's own bindable properties.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rectangle = Xamarin.Forms.Shapes.Rectangle;

namespace ValvaLor.Core.Views.Modals
{
    public partial class AmountSelectionPage : MvxContentPage<AmountSelectionViewModel>
    {
        /// <summary>
        /// Kept as a field so it can be reached after construction; it shares the amount grid cell
        /// with the canvas and is drawn over it.
        /// </summary>
        private Grid placeHolderComma;

        /// <summary>
        /// Every control and binding is created in this call, so placeHolderComma is null until it
        /// returns.
        /// </summary>
        public AmountSelectionPage()
        {
            InitializeComponent();
        }



        private void OnPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {


        }

        /// <summary>
        /// Builds the whole screen in code. Bindings resolve against the page's binding context,
        /// which MvvmCross sets to the view model. Keys fill a three-column grid by index (column i
        /// % 3, row i / 3), so "." lands at column 0, "0" at column 1 and the backspace ("\\b", the key AmountView
        /// reads as backspace) at column 2 of the fourth row.
        /// </summary>
        private void InitializeComponent()
        {
            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, nameof(AmountSelectionViewModel.Title));

            var backButton = new ImageButton();
            backButton.SetBinding(ImageButton.CommandProperty, nameof(AmountSelectionViewModel.BackCommand));

            var availableBalanceLayout = new StackLayout();
            availableBalanceLayout.SetBinding(IsVisibleProperty, nameof(AmountSelectionViewModel.HasAvailableBalance));

            var availableBalanceLabel = new Label();
            availableBalanceLabel.SetBinding(Label.TextProperty, nameof(AmountSelectionViewModel.AvailableBalance));
            availableBalanceLayout.Children.Add(availableBalanceLabel);

            var availableBalanceDivider = new BoxView();
            availableBalanceDivider.SetBinding(IsVisibleProperty, nameof(AmountSelectionViewModel.HasAvailableBalance));

            this.SetBinding(NextCharacterProperty, nameof(AmountSelectionViewModel.NextCharacter));
            this.SetBinding(AmountTypefaceProperty, nameof(AmountSelectionViewModel.AmountTypeface));
            this.SetBinding(FontScaleProperty, nameof(AmountSelectionViewModel.FontScale));
            this.SetBinding(AmountProperty, nameof(AmountSelectionViewModel.Amount));
            this.SetBinding(InitialAmountProperty, nameof(AmountSelectionViewModel.InitialAmount));
            this.SetBinding(FinalAmountProperty, nameof(AmountSelectionViewModel.Amount));

            var amountCanvas = new SKCanvasView();
            amountCanvas.PaintSurface += OnPaintSurface;

            placeHolderComma = new Grid();

            // The keypad's keystrokes reach the AmountView, which keeps the digits and writes Amount back.
            var amountView = new AmountView();
            amountView.SetBinding(AmountView.NextCharacterProperty, nameof(AmountSelectionViewModel.NextCharacter));
            amountView.SetBinding(AmountView.AmountTypefaceProperty, nameof(AmountSelectionViewModel.AmountTypeface));
            amountView.SetBinding(AmountView.FontScaleProperty, nameof(AmountSelectionViewModel.FontScale));
            amountView.SetBinding(AmountView.AmountProperty, nameof(AmountSelectionViewModel.Amount));
            amountView.SetBinding(AmountView.InitialAmountProperty, nameof(AmountSelectionViewModel.InitialAmount));

            var amountLayout = new Grid();
            amountLayout.Children.Add(amountCanvas);
            amountLayout.Children.Add(amountView);
            amountLayout.Children.Add(placeHolderComma);

            var minimumLoanPaymentLabel = new Label();
            minimumLoanPaymentLabel.SetBinding(Label.TextProperty, nameof(AmountSelectionViewModel.MinimumLoanPayment));

            var depositLimitErrorLayout = new StackLayout();
            depositLimitErrorLayout.SetBinding(IsVisibleProperty, nameof(AmountSelectionViewModel.CanViewDepositLimitErrorDetails));

            var exceededLoanAmountLabel = new Label();
            exceededLoanAmountLabel.SetBinding(Label.TextProperty, nameof(AmountSelectionViewModel.ExceededLoanAmount));
            depositLimitErrorLayout.Children.Add(exceededLoanAmountLabel);

            var keypad = new Grid();
            var keys = new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", ".", "0", "\\b" };
            for (int i = 0; i < keys.Length; i++)
            {
                var keyButton = new Button { Text = keys[i] == "\\b" ? "⌫" : keys[i], CommandParameter = keys[i] };
                keyButton.SetBinding(Button.CommandProperty, nameof(AmountSelectionViewModel.SelectNumberCommand));
                keypad.Children.Add(keyButton, i % 3, i / 3);
            }

            var continueButton = new Button();
            continueButton.SetBinding(Button.CommandProperty, nameof(AmountSelectionViewModel.SubmitAmountCommand));
            continueButton.SetBinding(Button.TextProperty, nameof(AmountSelectionViewModel.ContinueButton));

            var header = new StackLayout { Orientation = StackOrientation.Horizontal };
            header.Children.Add(backButton);
            header.Children.Add(titleLabel);

            var root = new StackLayout();
            root.Children.Add(header);
            root.Children.Add(availableBalanceLayout);
            root.Children.Add(availableBalanceDivider);
            root.Children.Add(amountLayout);
            root.Children.Add(minimumLoanPaymentLabel);
            root.Children.Add(depositLimitErrorLayout);
            root.Children.Add(keypad);
            root.Children.Add(continueButton);

            Content = root;
        }




        #region Properties

        ///////////////////////////////////////////////////PROPERTY FOR CUSTOM Amount INPUT/////////////////////
        public static readonly BindableProperty NextCharacterProperty =
           BindableProperty.Create(nameof(NextCharacter), typeof(AmountKeystroke), typeof(AmountSelectionPage));

        /// <summary>
        /// Defaults to null until bound.
        /// </summary>
        public static readonly BindableProperty AmountTypefaceProperty =
          BindableProperty.Create(nameof(AmountTypeface), typeof(SKTypeface), typeof(AmountSelectionPage));

        /// <summary>
        /// Defaults to 0 until the binding supplies a value.
        /// </summary>
        public static readonly BindableProperty FontScaleProperty =
          BindableProperty.Create(nameof(FontScale), typeof(float), typeof(AmountSelectionPage));


        /// <summary>
        /// BindableProperty.Create is given no default here, so Amount reads decimal's default, 0m,
        /// until the view-model Amount is bound.
        /// </summary>
        public static readonly BindableProperty AmountProperty =
            BindableProperty.Create(nameof(Amount), typeof(decimal), typeof(AmountSelectionPage));

        /// <summary>
        /// Held as a string, unlike the decimal amounts; defaults to null until bound.
        /// </summary>
        public static readonly BindableProperty InitialAmountProperty =
            BindableProperty.Create(nameof(InitialAmount), typeof(string), typeof(AmountSelectionPage));

        /// <summary>
        /// Bound to the same view-model Amount as AmountProperty, so both carry the same value.
        /// </summary>
        public static readonly BindableProperty FinalAmountProperty =
            BindableProperty.Create(nameof(FinalAmount), typeof(decimal), typeof(AmountSelectionPage));

        /// <summary>
        /// Each wrapper below only casts the result of GetValue or calls SetValue on its bindable
        /// property. The casts match the types registered with BindableProperty.Create, so a value
        /// of another type cannot be stored through them.
        /// </summary>
        public AmountKeystroke NextCharacter
        {
            get => (AmountKeystroke)GetValue(NextCharacterProperty);
            set => SetValue(NextCharacterProperty, value);
        }

        public SKTypeface AmountTypeface
        {
            get => (SKTypeface)GetValue(AmountTypefaceProperty);
            set => SetValue(AmountTypefaceProperty, value);
        }

        /// <summary>
        /// A float cast of the default gives 0 until FontScale is bound.
        /// </summary>
        public float FontScale
        {
            get => (float)GetValue(FontScaleProperty);
            set => SetValue(FontScaleProperty, value);
        }

        public decimal Amount
        {
            get => (decimal)GetValue(AmountProperty);
            set => SetValue(AmountProperty, value);
        }

        public string InitialAmount
        {
            get => (string)GetValue(InitialAmountProperty);
            set => SetValue(InitialAmountProperty, value);
        }

        public decimal FinalAmount
        {
            get => (decimal)GetValue(FinalAmountProperty);
            set => SetValue(FinalAmountProperty, value);
        }

        #endregion
    }
}
