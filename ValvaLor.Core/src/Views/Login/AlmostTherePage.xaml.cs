/*
 * Code-behind whose constructor only loads the page's XAML markup, compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlmostTherePage
    {
		public AlmostTherePage()
		{
			InitializeComponent();
		}
	}
}
