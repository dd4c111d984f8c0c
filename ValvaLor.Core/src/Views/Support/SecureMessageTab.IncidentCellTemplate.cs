/*
 * Builds in code the list row for a support incident. The row is a two-column grid: the left
 * column holds the subject, opened date and case number. The right column holds either a status
 * block with message and attachment counts, or a "view message" label, depending on InProgress.
 * Styles, colors and the converter come from FindResource, which searches parentValues and then
 * the application resources. Label texts come from Localize, and status text is switched by data
 * triggers on MessageStatus.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Controls;
using MvvmCross.Forms.Bindings;
using System.Collections.Generic;
using ValvaLor.Core.ViewModels.Support;
using FFImageLoading.Forms;

namespace ValvaLor.Core.Views.Support
{
	public partial class SecureMessageTab : TabbedContentView<SecureMessageViewModel>
	{
		private sealed partial class IncidentCellTemplate
		{
			/// <summary>
			/// Returns a new ViewCell on each call, so rows never share controls. The bindings name
			/// no source, so they resolve by property name against whatever BindingContext the cell
			/// receives.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var grid = new Grid
				{
					Margin = new Thickness(24, 18, 24, 18),
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				// Column 0 takes all width left over after column 1 sizes itself to its content.
				// statusStack and viewMessageLabel both sit in column 1, and their IsVisible
				// bindings on InProgress decide which one is shown.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

				var detailsStack = new StackLayout { Spacing = 2 };

				// Middle truncation keeps both the start and the end of a long subject visible on
				// its single line.
				var subjectLabel = new Label
				{
					LineBreakMode = LineBreakMode.MiddleTruncation,
					Style = (Style)FindResource("BaseAmountListStyle"),
					AutomationId = "MessageTitleLabel"
				};
				subjectLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.Subject));
				detailsStack.Children.Add(subjectLabel);

				var openedStack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
				openedStack.Children.Add(new Label
				{
					Text = Localize("OpenedLabel"),
					Style = (Style)FindResource("MessageDetailStyle"),
					AutomationId = "OpenedLabel"
				});
				var dateLabel = new Label
				{
					Style = (Style)FindResource("MessageDetailStyle"),
					AutomationId = "DateValueLabel"
				};
				// The custom format prints month and day without leading zeros and a two-digit
				// year.
				dateLabel.SetBinding(Label.TextProperty, new Binding(nameof(DisplayIncident.CreatedTime), stringFormat: "{0:M/d/yy}"));
				openedStack.Children.Add(dateLabel);
				detailsStack.Children.Add(openedStack);

				var caseStack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
				caseStack.Children.Add(new Label
				{
					Text = Localize("CaseNumberLabel"),
					Style = (Style)FindResource("MessageDetailStyle"),
					AutomationId = "CaseLabel"
				});
				var caseNumberLabel = new Label
				{
					Style = (Style)FindResource("MessageDetailStyle"),
					AutomationId = "CaseNumberLabel"
				};
				caseNumberLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.LookupName));
				caseStack.Children.Add(caseNumberLabel);
				detailsStack.Children.Add(caseStack);

				// No column is set, so the details stack stays in column 0, the default.
				grid.Children.Add(detailsStack);

				var statusStack = new StackLayout
				{
					Padding = new Thickness(0, 5, 0, 0),
					Spacing = 2
				};
				Grid.SetColumn(statusStack, 1);
				// The whole status block, counts included, is hidden unless InProgress is true.
				statusStack.SetBinding(VisualElement.IsVisibleProperty, nameof(DisplayIncident.InProgress));

				var statusLabel = new Label
				{
					Style = (Style)FindResource("BaseAmountListStyle"),
					TextColor = (Color)FindResource("Magenta"),
					FontSize = 11,
					HorizontalOptions = LayoutOptions.End,
					HorizontalTextAlignment = TextAlignment.End,
					AutomationId = "NewMessageReplyLabel"
				};

				// When MessageStatus equals "Closed", this setter hides the status label even
				// inside a visible status block.
				var closedTrigger = new DataTrigger(typeof(Label))
				{
					Binding = new Binding(nameof(DisplayIncident.MessageStatus)),
					Value = "Closed"
				};
				closedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
				statusLabel.Triggers.Add(closedTrigger);

				// Each trigger sets the localized text for one status. The label has no Text of
				// its own, so a status matching none of these triggers leaves it blank.
				statusLabel.Triggers.Add(CreateStatusTextTrigger("AwaitingReply", "NewMessageReplyLabel"));
				statusLabel.Triggers.Add(CreateStatusTextTrigger("Unread", "UnreadMessageLabel"));
				statusLabel.Triggers.Add(CreateStatusTextTrigger("InProgress", "InProgressMessageLabel"));
				statusStack.Children.Add(statusLabel);

				var countsStack = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.End,
					Spacing = 5
				};
				var messageCountLabel = new Label
				{
					Style = (Style)FindResource("MessageDetailStyle"),
					TextColor = (Color)FindResource("Black"),
					AutomationId = "MessageCountLabel"
				};
				messageCountLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.MessageCount));
				countsStack.Children.Add(messageCountLabel);
				// Passing null leaves the message icon at its natural size, while the attachment
				// icons are fixed at 18.
				countsStack.Children.Add(CreateIcon("IconMessageBlack", null));
				var attachmentCountLabel = new Label
				{
					Margin = new Thickness(3, 0, 0, 0),
					Style = (Style)FindResource("MessageDetailStyle"),
					TextColor = (Color)FindResource("Black"),
					AutomationId = "AttachmentCountLabel"
				};
				attachmentCountLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.AttachmentCount));
				countsStack.Children.Add(attachmentCountLabel);
				countsStack.Children.Add(CreateIcon("IconAttachmentSmallBlack", 18));
				statusStack.Children.Add(countsStack);

				// This row repeats the layout of countsStack, but in Magenta and bound to the
				// support-side counts.
				var supportCountsStack = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.End,
					Spacing = 5
				};
				var supportMessageCountLabel = new Label
				{
					Style = (Style)FindResource("MessageDetailStyle"),
					TextColor = (Color)FindResource("Magenta"),
					AutomationId = "SupportMessageCountLabel"
				};
				supportMessageCountLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.SupportMessageCount));
				supportCountsStack.Children.Add(supportMessageCountLabel);
				supportCountsStack.Children.Add(CreateIcon("IconMessageMagenta", null));
				var supportAttachmentCountLabel = new Label
				{
					Margin = new Thickness(3, 0, 0, 0),
					Style = (Style)FindResource("MessageDetailStyle"),
					TextColor = (Color)FindResource("Magenta"),
					AutomationId = "SupportAttachmentCountLabel"
				};
				supportAttachmentCountLabel.SetBinding(Label.TextProperty, nameof(DisplayIncident.SupportAttachmentCount));
				supportCountsStack.Children.Add(supportAttachmentCountLabel);
				supportCountsStack.Children.Add(CreateIcon("IconAttachmentMagenta", 18));
				statusStack.Children.Add(supportCountsStack);

				grid.Children.Add(statusStack);

				var viewMessageLabel = new Label
				{
					Text = Localize("ViewMessageLabel"),
					Style = (Style)FindResource("ViewMessageStyle"),
					VerticalOptions = LayoutOptions.CenterAndExpand,
					AutomationId = "ViewMessageLabel"
				};
				Grid.SetColumn(viewMessageLabel, 1);
				// viewMessageLabel binds the same InProgress property as statusStack, passed
				// through the NotConverter resource.
				viewMessageLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DisplayIncident.InProgress), converter: (IValueConverter)FindResource("NotConverter")));
				grid.Children.Add(viewMessageLabel);

				return new ViewCell { View = grid };
			}

			/// <summary>
			/// The text is localized once, when the trigger is built, so the setter holds a fixed
			/// string rather than a live binding.
			/// </summary>
			private static DataTrigger CreateStatusTextTrigger(string status, string textKey)
			{
				var trigger = new DataTrigger(typeof(Label))
				{
					Binding = new Binding(nameof(DisplayIncident.MessageStatus)),
					Value = status
				};
				trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = Localize(textKey) });
				return trigger;
			}

			/// <summary>
			/// The image file name is reused as the AutomationId, which lets each icon be found by
			/// its source name. The fade animation is turned off for these icons.
			/// </summary>
			private static CachedImage CreateIcon(string source, double? heightRequest)
			{
				var image = new CachedImage
				{
					Source = Xamarin.Forms.ImageSource.FromFile(source),
					BitmapOptimizations = true,
					FadeAnimationEnabled = false,
					AutomationId = source
				};
				// Without a value, HeightRequest keeps its default and the image sizes itself.
				if (heightRequest.HasValue)
				{
					image.HeightRequest = heightRequest.Value;
				}
				return image;
			}

			private static string Localize(string key)
			{
				// ProvideValue receives no service provider, so the rows name their table (Base):
				// without it MvxLang takes the last page opened's TransitioningViewModel.
				return (string)new MvxLang { Source = key, Base = "SupportViewModel" }.ProvideValue(null);
			}

			private object FindResource(string key)
			{
				// Parents are searched in the order parentValues holds them, and the first one
				// whose resources contain the key wins.
				foreach (var parent in parentValues)
				{
					// Entries in parentValues that are not a VisualElement have no Resources
					// dictionary and are skipped.
					if (parent is VisualElement provider && provider.Resources.TryGetValue(key, out var value))
					{
						return value;
					}
				}
				// Application resources are only the fallback, after no parent has the key. The
				// null check covers the case where no Application exists yet.
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
				{
					return applicationValue;
				}
				// Every caller casts the result directly. Throwing here names the missing key,
				// where a null would only fail later at a cast such as (Color).
				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
		}
	}
}
