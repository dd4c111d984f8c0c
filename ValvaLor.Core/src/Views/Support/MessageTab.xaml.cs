using Xamarin.Forms;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageTab : TabbedContentView<SecureMessageViewModel>
    {
        /// <summary>
        /// Only builds the XAML tree; the view model type comes from the generic base
        /// TabbedContentView&lt;SecureMessageViewModel&gt;.
        /// </summary>
        public MessageTab() => InitializeComponent();
    }
}
