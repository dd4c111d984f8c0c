/*
 * Code-behind for a tab view typed to FriendsViewModel through its TabbedContentView base.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.Money2Money;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class FriendsTab : TabbedContentView<FriendsViewModel>
    {
        public FriendsTab()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
