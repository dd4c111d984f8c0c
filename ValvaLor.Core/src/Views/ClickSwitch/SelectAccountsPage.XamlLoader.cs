/*
 * Builds the page's content at runtime from its XAML file, then fetches the element named "this"
 * from the loaded name scope into a typed field.
 */
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[XamlFilePath("Views/ClickSwitch/SelectAccountsPage.xaml")]
	public partial class SelectAccountsPage : MvxContentPage<SelectAccountsViewModel>
	{
		private global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.ClickSwitch.SelectAccountsViewModel> @this;

		void __InitComponentRuntime()
		{
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::ValvaLor.Core.Views.ClickSwitch.SelectAccountsPage));
			// This lookup must follow LoadFromXaml, because names are registered only while the
			// XAML loads.
			this.@this = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.ClickSwitch.SelectAccountsViewModel>>(this, "this");
		}
	}
}
