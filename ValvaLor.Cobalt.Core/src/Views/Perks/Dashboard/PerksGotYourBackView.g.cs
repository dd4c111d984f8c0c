using System.Linq;
using ValvaLor.Core.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
	public partial class PerksGotYourBackView : ValvaLor.Core.Controls.BaseMvxContentView<ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard.PerksGotYourBackViewModel>
	{
		private sealed partial class DateCellTemplate
		{
			internal object LoadDataTemplate()
			{
				var dateLabel = new Label
				{
					TextColor = (Color)FindResource("Black"),
					FontFamily = (string)FindResource("PrimaryFontBolder"),
					FontSize = 12d,
					VerticalOptions = LayoutOptions.Center,
					AutomationId = "DateLabel"
				};
				dateLabel.SetBinding(Label.TextProperty, new Binding("Date", converter: (IValueConverter)FindResource("DateValueConverter"), converterParameter: "1"));
				dateLabel.SetValue(AttachedProperties.LetterSpacingProperty, 0.1m);

				var todayTrigger = new DataTrigger(typeof(Label))
				{
					Binding = new Binding("Date", converter: (IValueConverter)FindResource("TransactionDate")),
					Value = "True"
				};
				todayTrigger.Setters.Add(new Setter
				{
					Property = Label.TextProperty,
					Value = new Binding("ViewModel.TodayTextLabel", source: FindReference("PerksGotYourBackTab"))
				});
				dateLabel.Triggers.Add(todayTrigger);
				dateLabel.Effects.Add(new LetterSpacingEffect());

				var grid = new Grid
				{
					BackgroundColor = (Color)FindResource("LightGrey"),
					Padding = new Thickness(12d)
				};
				grid.Children.Add(dateLabel);

				var cell = new ViewCell();
				NameScope.SetNameScope(cell, new NameScope());
				cell.View = grid;
				return cell;
			}

			private object FindResource(string key)
			{
				foreach (var parent in parentValues.OfType<VisualElement>())
				{
					if (parent.Resources != null && parent.Resources.TryGetValue(key, out var value))
						return value;
				}
				return Application.Current.Resources[key];
			}

			private object FindReference(string name)
			{
				return parentValues.OfType<BindableObject>()
					.Select(parent => NameScope.GetNameScope(parent)?.FindByName(name))
					.FirstOrDefault(found => found != null);
			}
		}
	}
}
