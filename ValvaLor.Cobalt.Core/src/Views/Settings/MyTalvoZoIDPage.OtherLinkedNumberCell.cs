/*
 * Builds a settings page for its view model and, in code, a list cell for another linked number.
 * The cell binds its text and colours to the row item, while a tap sends that item to the page's
 * view model. Styles and colours come from a lookup that checks the page's resources before the
 * application's.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using ValvaLor.Cobalt.Core.ViewModels.Settings;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Localization;
namespace ValvaLor.Cobalt.Core.Views.Settings
{
	[XamlFilePath("Views/Settings/MyTalvoZoIDPage.xaml")]
	public partial class MyTalvoZoIDPage : MvxContentPage<MyTalvoZoIDViewModel>
	{
		public MyTalvoZoIDPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The view model decides how the back button is handled, and its boolean result tells the
		/// platform whether the press was consumed.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			return ViewModel.OnBackButtonPressed();
		}

		private ViewCell CreateOtherLinkedNumberCell()
		{
			var numberLayout = new StackLayout
			{
				Spacing = 0,
				Orientation = StackOrientation.Horizontal
			};

			var selectNumberTap = new TapGestureRecognizer();
			// The cell's binding context is the row item, so the command binding uses the page as
			// its source to reach the view model, and the "." parameter binding passes the row
			// item itself.
			selectNumberTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.SelectNumberCommand", source: this));
			selectNumberTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			numberLayout.GestureRecognizers.Add(selectNumberTap);

			var numberLabel = new Label
			{
				Style = (Style)FindStaticResource("ListDetailStyle"),
				TextColor = (Color)FindStaticResource("Black"),
				FontSize = 16,
				Margin = new Thickness(0, 8, 0, 8),
				AutomationId = "OtherLinkedNumberLabel"
			};
			numberLabel.SetBinding(Label.TextProperty, new Binding("Number", converter: (IValueConverter)FindStaticResource("MaskedConverter"), converterParameter: "XXX-XXX-XXXX"));

			// Greys the number while IsPerksEligible is false, and the next trigger turns it
			// magenta while IsSelected is true.
			var notEligibleTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsPerksEligible"),
				Value = false
			};
			notEligibleTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("Grey") });
			numberLabel.Triggers.Add(notEligibleTrigger);

			var selectedTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsSelected"),
				Value = true
			};
			selectedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource("Magenta") });
			numberLabel.Triggers.Add(selectedTrigger);

			numberLayout.Children.Add(numberLabel);

			var starLabel = new Label
			{
				Text = "*",
				Style = (Style)FindStaticResource("ListDetailStyle"),
				TextColor = (Color)FindStaticResource("Magenta"),
				FontSize = 16,
				IsVisible = false,
				Margin = new Thickness(0, 8, 0, 8),
				AutomationId = "OtherLinkedNumberStarLabel"
			};

			// The star starts hidden and shows only while IsPerksEligible is true, so it hides
			// again when the value turns false.
			var eligibleTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsPerksEligible"),
				Value = true
			};
			eligibleTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
			starLabel.Triggers.Add(eligibleTrigger);

			numberLayout.Children.Add(starLabel);

			return new ViewCell { View = numberLayout };
		}

		private object FindStaticResource(string key)
		{
			// Page resources take precedence, and a key missing there is looked up in the
			// application's dictionary instead.
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			return Application.Current.Resources[key];
		}
	}
}
