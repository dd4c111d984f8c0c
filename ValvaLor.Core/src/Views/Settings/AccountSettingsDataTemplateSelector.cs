/*
 * Chooses one of two settable templates for each account item, based solely on its account type.
 */
using Xamarin.Forms;
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Core.Views.Settings
{
	public class AccountSettingsDataTemplateSelector : DataTemplateSelector
	{
		public DataTemplate MainTemplate { get; set; }
		public DataTemplate ExternalTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			var di = item as SettingsAccountViewModel<MainSettingsViewModel>;

			// Only these two types get ExternalTemplate; every other AccountType value falls to
			// MainTemplate.
			if ((di.AccountType == AccountType.DISCOVER) || (di.AccountType == AccountType.RESERVENOTE))
			{
				return ExternalTemplate;
			}
			else
				return MainTemplate;

		}
	}
}
