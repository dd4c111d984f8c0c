/*
 * Code-behind for a tab view typed to SecureMessageViewModel, whose layout is declared in the
 * linked XAML file.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlFilePath("Views/Support/SecureMessageTab.xaml")]
    public partial class SecureMessageTab : TabbedContentView<SecureMessageViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the XAML-declared controls, so named elements stay null until
        /// it has run.
        /// </summary>
        public SecureMessageTab() => InitializeComponent();
    }
}
