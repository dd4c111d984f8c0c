/*
 * Code-behind for a Xamarin.Forms page with compiled XAML; it only loads its markup.
 */
using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewReplyPage
    {
        public NewReplyPage()
        {
            // Builds the elements declared in XAML; construction does nothing else.
            InitializeComponent();
        }
    }
}
