/*
 * Partial Xamarin.Forms view class whose constructor only builds its XAML markup.
 */
using ValvaLor.Cobalt.Core.ViewModels.Tour;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
    public partial class ReadyTab
    {
        public ReadyTab()
        {
            // Elements named in the markup exist only after this call.
            InitializeComponent();
        }
    }
}
