/*
 * Builds in code the list cell for one account card on the split-by-amount page. The card is a
 * shadowed frame holding a header (icon, name, move control), a divider, an amount entry and a
 * tappable selection row. LoadDataTemplate creates a new ViewCell on every call. Most bindings
 * resolve against the cell's item, while those sourced from root read the page's ViewModel.
 * GetResource supplies the colours, fonts, styles and converters, checking the page's resources
 * before the application's. root must be assigned before LoadDataTemplate runs, because the move
 * control, the swap handler and several bindings read it.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using FFImageLoading.Forms;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
	public partial class SplitByAmountPage : MvxContentPage<SplitByAmountViewModel>
	{
		private sealed partial class AccountCardTemplate
		{
			/// <summary>
			/// Owning page: source of the Repeater layout, the OnSwap handler, the ViewModel
			/// bindings and the first resource lookup.
			/// </summary>
			internal SplitByAmountPage root;

			internal object LoadDataTemplate()
			{
				var cell = new ViewCell();

				var shadowFrame = new ShadowFrame
				{
					StyleId = "ShadowFrame",
					Margin = new Thickness(8, 0, 8, 0),
					Padding = new Thickness(0)
				};

				var body = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Spacing = 0
				};

				var header = new StackLayout
				{
					Padding = new Thickness(16, 8, 0, 8),
					Orientation = StackOrientation.Horizontal
				};
				// When IsSelected, passed through NotConverter, matches "False", the header's
				// bottom padding grows from 8 to 16.
				var headerTrigger = new DataTrigger(typeof(StackLayout))
				{
					Binding = new Binding("IsSelected", converter: (IValueConverter)GetResource("NotConverter")),
					Value = "False"
				};
				headerTrigger.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(16, 8, 0, 16) });
				header.Triggers.Add(headerTrigger);

				var accountIcon = new CachedImage
				{
					WidthRequest = 36,
					HeightRequest = 36,
					AutomationId = "AccountIconImage",
					HorizontalOptions = LayoutOptions.Start
				};

				// Adds one trigger that sets the icon's source to the given file whenever the
				// bound path matches the given string.
				void AddIconTrigger(string path, string value, string source)
				{
					var trigger = new DataTrigger(typeof(CachedImage))
					{
						Binding = new Binding(path),
						Value = value
					};
					trigger.Setters.Add(new Setter { Property = CachedImage.SourceProperty, Value = ImageSource.FromFile(source) });
					accountIcon.Triggers.Add(trigger);
				}

				AddIconTrigger("SelectedAccount.InternalAccountType", "1", "LogoDranonoBugLargeMagenta");
				AddIconTrigger("SelectedAccount.InternalAccountType", "4", "ButtonAccountExternalGray");
				AddIconTrigger("SelectedAccount.InternalAccountType", "5", "ButtonAccountExternalGray");
				AddIconTrigger("SelectedAccount.InternalAccountType", "7", "IconDranonoBugLargeBlack");
				// Unlike the calls above, this one tests AccountId rather than
				// InternalAccountType.
				AddIconTrigger("SelectedAccount.AccountId", "0", "ButtonAccountExternalBlue");
				header.Children.Add(accountIcon);

				var accountName = new Label
				{
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					Margin = new Thickness(7, 5, 0, 0),
					TextColor = (Color)GetResource("Black"),
					FontFamily = (string)GetResource("PrimaryFontBold"),
					FontSize = 20,
					AutomationId = "AccountNameLabel"
				};
				accountName.SetBinding(Label.TextProperty, new Binding("DisplayName"));
				header.Children.Add(accountName);

				// Gets the card's frame as PassedParent and the page's "Repeater" layout as
				// Container.
				var moveUpDown = new MoveUpDownView
				{
					PassedParent = shadowFrame,
					Container = root.FindByName<StackLayout>("Repeater")
				};
				// Animation settings: 250 for translate time and fade time, 240 for the Y location
				// to move to.
				moveUpDown.SetValue(MoveUpDownView.TranslateToTimeProperty, 250);
				moveUpDown.SetValue(MoveUpDownView.FadeTimeProperty, 250);
				moveUpDown.SetValue(MoveUpDownView.YLocationToMoveToProperty, 240);
				// Binds the control to the item itself, so whatever it works on is this card's
				// item.
				moveUpDown.SetBinding(BindableObject.BindingContextProperty, new Binding("."));
				// Each created cell adds its own subscription to the page's OnSwap.
				moveUpDown.Action += root.OnSwap;
				header.Children.Add(moveUpDown);

				body.Children.Add(header);

				body.Children.Add(new BoxView
				{
					Margin = new Thickness(16, 0),
					HeightRequest = 1,
					Color = Color.LightGray,
					HorizontalOptions = LayoutOptions.FillAndExpand
				});

				var enterAmountLabel = new Label
				{
					Margin = new Thickness(16, 16, 16, 4),
					FontSize = 11,
					FontFamily = (string)GetResource("SecondaryFont"),
					TextColor = (Color)GetResource("Grey"),
					LineBreakMode = LineBreakMode.WordWrap,
					AutomationId = "ClickSwitchDollarSplitEnterAmountLabel"
				};
				// source: root makes this read the page's ViewModel rather than the cell's item.
				enterAmountLabel.SetBinding(Label.TextProperty, new Binding("ViewModel.EnterAmountString", source: root));
				// Shown or hidden by the same converted IsSelected value as the amount entry
				// below.
				enterAmountLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", converter: (IValueConverter)GetResource("NotConverter")));
				body.Children.Add(enterAmountLabel);

				var amountEntry = new EntryComplete
				{
					Margin = new Thickness(16, 0),
					Keyboard = Keyboard.Numeric,
					Style = (Style)GetResource("LargePrimaryEntryStyle"),
					Placeholder = "$0",
					AutomationId = "ClickSwitchDollarSplitAmountEntry"
				};
				// Two-way binding: typed text goes through the converter into the nullable decimal
				// SplitAmount, and SplitAmount changes come back as currency text.
				amountEntry.SetBinding(Entry.TextProperty, new Binding("SplitAmount", BindingMode.TwoWay, (IValueConverter)GetResource("NullableDecimalToCurrencyStringConverter")));
				amountEntry.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected", converter: (IValueConverter)GetResource("NotConverter")));
				amountEntry.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Go);
				// Typing is limited to 9 characters, counted on the entry's text.
				amountEntry.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 9 });
				body.Children.Add(amountEntry);

				var selectionGrid = new Grid
				{
					BackgroundColor = (Color)GetResource("White"),
					Padding = new Thickness(24),
					ColumnSpacing = 16
				};
				selectionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
				selectionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

				var tapGesture = new TapGestureRecognizer();
				// A tap runs the page's ItemSelectedCommand with the card's item as parameter, set
				// on the next line.
				tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.ItemSelectedCommand", source: root));
				tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				selectionGrid.GestureRecognizers.Add(tapGesture);

				// The radio image starts with the inactive icon, and the trigger below replaces
				// it.
				var radioImage = new Image
				{
					Source = ImageSource.FromFile("IconRadioInactive"),
					VerticalOptions = LayoutOptions.Center,
					AutomationId = "ImageLabel",
					WidthRequest = 36,
					HeightRequest = 36
				};
				// Switches to the active radio icon while IsSelected matches "True".
				var radioTrigger = new DataTrigger(typeof(Image))
				{
					Binding = new Binding("IsSelected"),
					Value = "True"
				};
				radioTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("IconRadioActive") });
				radioImage.Triggers.Add(radioTrigger);
				selectionGrid.Children.Add(radioImage);

				var selectionLabel = new Label
				{
					FontFamily = (string)GetResource("PrimaryFontBold"),
					FontSize = 16,
					TextColor = (Color)GetResource("Black"),
					VerticalOptions = LayoutOptions.Center,
					AutomationId = "SplitAccountSelectionLabel"
				};
				// Column 1 is the star column, so the label takes whatever width the auto-sized
				// radio image in column 0 leaves.
				Grid.SetColumn(selectionLabel, 1);
				selectionLabel.SetBinding(Label.TextProperty, new Binding("ViewModel.SplitAccountSelectionLabel", source: root));
				selectionGrid.Children.Add(selectionLabel);

				body.Children.Add(selectionGrid);

				// The finished layout is nested as cell → shadow frame → vertical body.
				shadowFrame.Content = body;
				cell.View = shadowFrame;
				return cell;
			}

			private object GetResource(string key)
			{
				// Page resources win over application resources for the same key. If neither has
				// the key, the application dictionary's indexer throws, and a value of the wrong
				// type makes the caller's cast fail.
				if (root.Resources != null && root.Resources.TryGetValue(key, out var value))
					return value;
				return Application.Current.Resources[key];
			}
		}
	}
}
