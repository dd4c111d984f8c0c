/*
 * Builds the amount display in code. One horizontal row holds ten blank digit labels, then two
 * separator cells, then placeHolderFloat, and one more label lies over the whole row. Every label
 * comes from CreateDigitLabel, so all share one font, one size and zero margin.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AmountView : ContentView
    {
        // The named parts of the layout InitializeComponent builds.
        private Label placeHolder1, placeHolder2, placeHolder3, placeHolder4, placeHolder5,
            placeHolder6, placeHolder7, placeHolder8, placeHolder9, placeHolder10,
            placeHolderCommaLabel, commaFloat, placeHolderCommaLabel2, commaFloat2,
            placeHolderFloat, commaFloatInOut;
        private Grid placeHolderComma, placeHolderComma2;
        private StackLayout amountStackLayout;

        /// <summary>
        /// The order of the Add calls fixes the order of the slots. commaFloatInOut shares cell
        /// (0,0) of mainGrid with the row and is added after it, so it draws over the row. The two
        /// separator commas start at opacity 0.
        /// </summary>
        private void InitializeComponent()
        {
            placeHolder1 = CreateDigitLabel("placeHolder1");
            placeHolder2 = CreateDigitLabel("");
            placeHolder3 = CreateDigitLabel("placeHolder3");
            placeHolder4 = CreateDigitLabel("placeHolder4");
            placeHolder5 = CreateDigitLabel("placeHolder5");
            placeHolder6 = CreateDigitLabel("placeHolder6");
            placeHolder7 = CreateDigitLabel("placeHolder7");
            placeHolder8 = CreateDigitLabel("placeHolder8");
            placeHolder9 = CreateDigitLabel("placeHolder9");
            placeHolder10 = CreateDigitLabel("placeHolder10");

            // First separator: a blank label with a hidden comma on top of it
            placeHolderCommaLabel = CreateDigitLabel("placeHolderComma");
            commaFloat = CreateDigitLabel("commaFloat");
            commaFloat.Text = ",";
            commaFloat.Opacity = 0;
            placeHolderComma = CreateSeparatorGrid(placeHolderCommaLabel, commaFloat);

            // Second separator
            placeHolderCommaLabel2 = CreateDigitLabel("placeHolderComma2");
            commaFloat2 = CreateDigitLabel("commaFloat2");
            commaFloat2.Text = ",";
            commaFloat2.Opacity = 0;
            placeHolderComma2 = CreateSeparatorGrid(placeHolderCommaLabel2, commaFloat2);

            placeHolderFloat = CreateDigitLabel("placeHolderFloat");

            amountStackLayout = new StackLayout
            {
                HeightRequest = 80,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetColumn(amountStackLayout, 0);
            Grid.SetRow(amountStackLayout, 0);

            amountStackLayout.Children.Add(placeHolder1);
            amountStackLayout.Children.Add(placeHolder2);
            amountStackLayout.Children.Add(placeHolder3);
            amountStackLayout.Children.Add(placeHolder4);
            amountStackLayout.Children.Add(placeHolder5);
            amountStackLayout.Children.Add(placeHolder6);
            amountStackLayout.Children.Add(placeHolder7);
            amountStackLayout.Children.Add(placeHolder8);
            amountStackLayout.Children.Add(placeHolder9);
            amountStackLayout.Children.Add(placeHolder10);
            amountStackLayout.Children.Add(placeHolderComma);
            amountStackLayout.Children.Add(placeHolderComma2);
            amountStackLayout.Children.Add(placeHolderFloat);

            commaFloatInOut = CreateDigitLabel("commaFloatInOut");
            commaFloatInOut.BackgroundColor = Color.Transparent;
            Grid.SetColumn(commaFloatInOut, 0);
            Grid.SetRow(commaFloatInOut, 0);

            var mainGrid = new Grid();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.Children.Add(amountStackLayout);
            mainGrid.Children.Add(commaFloatInOut);

            var rootLayout = new StackLayout
            {
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.Fill
            };
            rootLayout.Children.Add(mainGrid);

            Content = rootLayout;
        }

        private static Label CreateDigitLabel(string automationId)
        {
            // This needs Application.Current to be set and its resources to hold
            // "PrimaryFontBolder", or it throws.
            return new Label
            {
                Text = "",
                FontFamily = (string)Application.Current.Resources["PrimaryFontBolder"],
                FontSize = 70,
                Margin = new Thickness(0),
                AutomationId = automationId
            };
        }

        private static Grid CreateSeparatorGrid(Label label, Label comma)
        {
            // A single star row and a single star column make the blank label and the comma fill
            // the same cell, so the two overlap exactly.
            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            Grid.SetColumn(label, 0);
            Grid.SetRow(label, 0);
            grid.Children.Add(label);

            Grid.SetColumn(comma, 0);
            Grid.SetRow(comma, 0);
            // The comma is added after the blank label, so it draws on top of it in the shared
            // cell.
            grid.Children.Add(comma);

            return grid;
        }
    }
}
