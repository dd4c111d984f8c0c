/*
 * Shows the selected account's scheduled transactions as a grouped, pull-to-refresh list that is
 * hidden while busy. Tapping an item runs ShowTransactionDetailsCommand with the tapped item.
 */
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
	[XamlFilePath("Views/Money/ManagePaymentStatus/ScheduledTab.xaml")]
	public partial class ScheduledTab : Controls.TabbedContentView<ScheduledTabViewModel>
	{
		/// <summary>
		/// The whole view tree and its bindings are built here at construction.
		/// </summary>
		public ScheduledTab()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the view in code; later Grid children draw on top, so the busy indicator and
		/// empty message overlay the hidden list.
		/// </summary>
		private void InitializeComponent()
		{
			SetValue(MvxLangProperty, "ScheduledTabViewModel|ScheduledTabTitle");

			var emptyLabel = new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			emptyLabel.SetBinding(Label.TextProperty, nameof(ScheduledTabViewModel.TodayText));

			var emptyView = new StackLayout
			{
				Children = { emptyLabel }
			};
			emptyView.SetBinding(VisualElement.IsVisibleProperty, nameof(ScheduledTabViewModel.IsEmpty));

			var activityIndicator = new ActivityIndicator
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
			activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(ScheduledTabViewModel.IsBusy));

			var transactionsList = new ListView
			{
				IsGroupingEnabled = true,
				HasUnevenRows = true,
				IsPullToRefreshEnabled = true
			};
			transactionsList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, nameof(ScheduledTabViewModel.SelectedAccountTransactions));
			transactionsList.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScheduledTabViewModel.IsBusy), converter: new InvertedBoolConverter()));
			transactionsList.SetBinding(ListView.IsRefreshingProperty, nameof(ScheduledTabViewModel.IsRefreshing));
			transactionsList.SetBinding(ListView.RefreshCommandProperty, nameof(ScheduledTabViewModel.RefreshTransactionsCommand));

			var itemTappedBehavior = new EventToCommandBehavior
			{
				EventName = nameof(ListView.ItemTapped),
				EventArgsConverter = new ItemTappedEventArgsConverter()
			};
			itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(ScheduledTabViewModel.ShowTransactionDetailsCommand));
			transactionsList.Behaviors.Add(itemTappedBehavior);

			Content = new Grid
			{
				Children =
				{
					transactionsList,
					emptyView,
					activityIndicator
				}
			};
		}
	}
}
