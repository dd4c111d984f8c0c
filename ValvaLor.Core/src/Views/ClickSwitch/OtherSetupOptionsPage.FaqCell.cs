/*
 * Builds in code the list cell for one question-and-answer item: a two-row grid with a symbol and
 * the question on top and the answer below, all bound to the cell's item. Tapping the grid passes
 * that item to the page view model's question command. Styles and the HTML converter are looked up
 * with FindStaticResource.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
	public partial class OtherSetupOptionsPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.ClickSwitch.OtherSetupOptionsViewModel>
	{
		static Xamarin.Forms.DataTemplate _SetUpOptionsTemplate;

		/// <summary>
		/// Looks in the page's resources first, then the application's. Returns null when neither
		/// has the key, so the later casts give a null style or converter rather than throwing.
		/// </summary>
		object FindStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}

		ViewCell CreateFaqCell()
		{
			var cell = new ViewCell();

			var grid = new Grid
			{
				Margin = new Thickness(0, 12, 0, 0)
			};

			var tap = new TapGestureRecognizer();
			// The source is the page, because the item bound to the cell does not hold the
			// command.
			tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.QuestionSelectedCommand", source: this));
			// The path "." passes the whole bound item as the command parameter.
			tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			grid.GestureRecognizers.Add(tap);

			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

			var titleStack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 4
			};

			var symbolLabel = new Label();
			symbolLabel.SetBinding(Label.FormattedTextProperty, new Binding("ExpandedSymbol"));
			symbolLabel.Style = (Style)FindStaticResource("LocalListTitleStyle");
			symbolLabel.Margin = new Thickness(0, -2, 0, 0);
			symbolLabel.VerticalOptions = LayoutOptions.StartAndExpand;
			symbolLabel.AutomationId = "SymbolLabel";
			titleStack.Children.Add(symbolLabel);

			var htmlConverter = (IValueConverter)FindStaticResource("HtmlLabelConverter");

			var titleLabel = new Label();
			titleLabel.SetBinding(Label.FormattedTextProperty, new Binding("Question", converter: htmlConverter, converterParameter: "True"));
			titleLabel.Style = (Style)FindStaticResource("LocalListTitleStyle");
			titleLabel.AutomationId = "TitleLabel";
			titleStack.Children.Add(titleLabel);

			// With no row set, the title stack stays in row 0.
			grid.Children.Add(titleStack);

			var answerLabel = new ValvaLor.Core.Controls.SpanFixLabel
			{
				StyleId = "AnswerName"
			};
			Grid.SetRow(answerLabel, 1);
			// The label itself is handed to the converter as its parameter, unlike the string
			// "True" used for the question.
			answerLabel.SetBinding(Label.FormattedTextProperty, new Binding("Answer", converter: htmlConverter, converterParameter: answerLabel));
			answerLabel.Margin = new Thickness(12, 0, 8, 0);
			answerLabel.Style = (Style)FindStaticResource("LocalListDetailStyle");
			answerLabel.LineBreakMode = LineBreakMode.WordWrap;
			answerLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
			answerLabel.VerticalTextAlignment = TextAlignment.Center;
			// The answer row shows only while the item's IsVisible is true.
			answerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisible"));
			answerLabel.AutomationId = "AnswerLabel";
			grid.Children.Add(answerLabel);

			cell.View = grid;
			return cell;
		}
	}
}
