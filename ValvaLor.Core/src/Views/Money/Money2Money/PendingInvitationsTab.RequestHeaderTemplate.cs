/*
 * Builds header labels for the tab's request groups, taking their colors and style from the view's
 * resources first and from the application's otherwise.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	public partial class PendingInvitationsTab : TabbedContentView<PendingInvitationsViewModel>
	{
		public PendingInvitationsTab() : base()
		{
		}

		/// <summary>
		/// Each read yields a new template that calls CreateRequestHeader for every header it
		/// inflates.
		/// </summary>
		private DataTemplate RequestHeaderTemplate => new DataTemplate(CreateRequestHeader);

		private Label CreateRequestHeader()
		{
			var header = new Label
			{
				TextColor = (Color)FindResource("White"),
				BackgroundColor = (Color)FindResource("Grey"),
				Style = (Style)FindResource("requestHeaderStyle")
			};
			header.Effects.Add(new LetterSpacingEffect());
			return header;
		}

		private object FindResource(string key)
		{
			// Resources is null-checked before lookup; a missing local key falls back to the
			// application dictionary.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
