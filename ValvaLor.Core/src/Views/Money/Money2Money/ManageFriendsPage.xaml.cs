/*
 * Code-behind for a XAML page whose constructor only builds its markup.
 */
using ValvaLor.Core.ViewModels.Money.Money2Money;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class ManageFriendsPage
    {
        public ManageFriendsPage()
        {
            // Creates the XAML-declared controls, which are unusable until this runs.
            InitializeComponent();
        }
    }
}
