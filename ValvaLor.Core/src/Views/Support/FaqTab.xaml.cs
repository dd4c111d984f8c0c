/*
 * Code-behind for a tab view typed on FaqViewModel, adding nothing beyond loading its XAML.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Support;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    public partial class FaqTab : TabbedContentView<FaqViewModel>
    {
        public FaqTab()
        {
            // Loads the paired XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
