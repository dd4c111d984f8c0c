/*
 * Code-behind for a tour tab whose compiled XAML layout is paired with CardViewModel through the
 * base view.
 */
using ValvaLor.Cobalt.Core.ViewModels.Tour;
using ValvaLor.Core.Controls;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardTab : BaseMvxContentView<CardViewModel>
    {
        public CardTab()
        {
            InitializeComponent();
        }
    }
}
