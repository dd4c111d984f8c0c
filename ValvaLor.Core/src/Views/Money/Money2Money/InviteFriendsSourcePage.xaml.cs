/*
 * Code-behind for a page whose layout is defined in paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class InviteFriendsSourcePage
    {
        public InviteFriendsSourcePage()
        {
            // Loads the XAML layout; named controls are unset until this runs.
            InitializeComponent();
        }
    }
}
