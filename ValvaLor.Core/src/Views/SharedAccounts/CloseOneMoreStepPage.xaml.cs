/*
 * Code-behind whose constructor only builds the view declared in its XAML.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class CloseOneMoreStepPage
    {
        public CloseOneMoreStepPage()
        {
              // Must run before any element named in the XAML is accessed.
              InitializeComponent();
        }
    }
}
