/*
 * Builds the list-row template for the deposit summary page in code. Each row is a ViewCell with
 * the account name and split amount on one line, and optional external-account and
 * remaining-amount notes below. Bindings with no source resolve against the row item. Bindings
 * whose source is the page read its ViewModel for the amount format and shared texts. Styles are
 * looked up in the page's resources first and then in the application's.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClickSwitchVerifiedDepositorDepositSummaryPage : MvxContentPage<ClickSwitchVerifiedDepositorDepositSummaryViewModel>
	{
		/// <summary>
		/// Builds a new ViewCell tree on every call, so no two rows share label instances.
		/// </summary>
		object LoadDataTemplate() {
			return new ViewCell
			{
				View = new StackLayout
				{
					Padding = new Thickness(0, 8),
					Orientation = StackOrientation.Vertical,
					Children =
					{
						new StackLayout
						{
							Orientation = StackOrientation.Horizontal,
							VerticalOptions = LayoutOptions.StartAndExpand,
							Children =
							{
								new Label
								{
									AutomationId = "VerifiedDepositorSplitInfoNameLabel",
									HorizontalOptions = LayoutOptions.StartAndExpand,
									Style = FindStyle("DetailHeaderLightLabelStyle")
								}.WithTextBinding("DisplayAccount"),
								new Label
								{
									AutomationId = "VerifiedDepositorSplitInfoAmountLabel",
									HorizontalOptions = LayoutOptions.End,
									LineBreakMode = LineBreakMode.NoWrap,
									Style = FindStyle("DetailTextLightLabelStyle"),
									Triggers =
									{
										new DataTrigger(typeof(Label))
										{
											// Only one of these two triggers matches, chosen by
											// the page-level flag. For a SplitAmount of 25, the
											// text is "25%" when the split is not by amount and
											// "$25" when it is.
											Binding = new Binding("ViewModel.IsSplitByAmount", source: this),
											Value = "False",
											Setters = { new Setter { Property = Label.TextProperty, Value = new Binding("SplitAmount", stringFormat: "{0}%") } }
										},
										new DataTrigger(typeof(Label))
										{
											Binding = new Binding("ViewModel.IsSplitByAmount", source: this),
											Value = "True",
											Setters = { new Setter { Property = Label.TextProperty, Value = new Binding("SplitAmount", stringFormat: "${0}") } }
										},
										new DataTrigger(typeof(Label))
										{
											Binding = new Binding("IsRemainder"),
											Value = "True",
											Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
										}
									}
								}
							}
						},
						new Label
						{
							AutomationId = "ExternalAccountLabel",
							HorizontalOptions = LayoutOptions.Start,
							IsVisible = false,
							Style = FindStyle("DetailSubTextLabelStyle"),
							VerticalOptions = LayoutOptions.Center,
							Triggers =
							{
								new DataTrigger(typeof(Label))
								{
									// This label is hidden by default. It appears only on rows
									// whose IsExternal is true, and every such row shows the same
									// ViewModel text.
									Binding = new Binding("IsExternal"),
									Value = "True",
									Setters =
									{
										new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
										new Setter { Property = Label.TextProperty, Value = new Binding("ViewModel.ClickSwitchVerifiedDepositorExternalAccount", source: this) }
									}
								}
							}
						},
						new Label
						{
							AutomationId = "RemainingAmountLabel",
							HorizontalOptions = LayoutOptions.Start,
							IsVisible = false,
							Style = FindStyle("DetailSubTextLabelStyle"),
							VerticalOptions = LayoutOptions.Center,
							Triggers =
							{
								new DataTrigger(typeof(Label))
								{
									// On remainder rows this label takes the place of the hidden
									// amount and shows the page-level remaining-amount text.
									Binding = new Binding("IsRemainder"),
									Value = "True",
									Setters =
									{
										new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
										new Setter { Property = Label.TextProperty, Value = new Binding("ViewModel.ClickSwitchVerifiedDepositorSummaryRemainingAmount", source: this) }
									}
								}
							}
						}
					}
				}
			};
		}

		/// <summary>
		/// Page resources take precedence. The cast throws if the entry is not a Style, and the
		/// application indexer throws if the key is missing there too.
		/// </summary>
		Style FindStyle(string key) {
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return (Style)value;
			return (Style)Application.Current.Resources[key];
		}
	}

	static class SplitInfoLabelExtensions
	{
		/// <summary>
		/// Returns the same label so the binding can be attached inline inside a Children
		/// initializer.
		/// </summary>
		public static Label WithTextBinding(this Label label, string path) {
			label.SetBinding(Label.TextProperty, new Binding(path));
			return label;
		}
	}
}
