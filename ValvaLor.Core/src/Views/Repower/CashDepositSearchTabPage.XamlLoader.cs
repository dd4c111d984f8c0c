using System.Runtime.CompilerServices;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Api;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Models.Repower;
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.CommunityToolkit.UI.Views;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using FFImageLoading.Transformations;

namespace ValvaLor.Core.Views.Repower
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[global::Xamarin.Forms.Xaml.XamlFilePath("Views/Repower/CashDepositSearchTabPage.xaml")]
	public partial class CashDepositSearchTabPage : TabbedContentView<CashDepositSearchTabViewModel>
	{
		[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::ValvaLor.Core.Controls.TabbedContentView<global::ValvaLor.Core.ViewModels.Repower.CashDepositSearchTabViewModel> @this;

		[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void __InitComponentRuntime()
		{
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::ValvaLor.Core.Views.Repower.CashDepositSearchTabPage));
			@this = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::ValvaLor.Core.Controls.TabbedContentView<global::ValvaLor.Core.ViewModels.Repower.CashDepositSearchTabViewModel>>((global::Xamarin.Forms.Element)this, "this");
		}
	}
}
