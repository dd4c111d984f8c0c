/*
 * Builds the cell template for a two-column list row, with a field's name on the left and its
 * value on the right. It styles both labels from a resource lookup that checks the page first and
 * then the application.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ViewDetailsSummaryPage : MvxContentPage<ViewDetailsSummaryViewModel> {
		public ViewDetailsSummaryPage() {
			this.InitializeComponent();
		}

		private DataTemplate CreateFieldValueTemplate() {
			// The factory runs once for each cell, so every row gets its own grid and labels.
			return new DataTemplate(() => {
				var grid = new Grid();
				// The star column takes the leftover width, so the auto-sized value column sits at
				// the right edge.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

				var fieldLabel = new Label();
				Grid.SetColumn(fieldLabel, 0);
				// This binds against each list item's Label and Value properties.
				fieldLabel.SetBinding(Label.TextProperty, "Label");
				fieldLabel.Style = FindStyle("FormfieldListStyle");
				fieldLabel.AutomationId = "FormFieldLabel";
				grid.Children.Add(fieldLabel);

				var valueLabel = new Label();
				Grid.SetColumn(valueLabel, 1);
				valueLabel.SetBinding(Label.TextProperty, "Value");
				valueLabel.Style = FindStyle("FormfieldListStyle");
				valueLabel.AutomationId = "FormFieldValueLabel";
				grid.Children.Add(valueLabel);

				return new ViewCell { View = grid };
			});
		}

		private Style FindStyle(string key) {
			// A page style with the same key overrides the application one. A missing key or a
			// non-Style value yields null.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value as Style;
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value as Style;
			return null;
		}
	}
}
