/*
 * XAML code-behind for a tab view typed to ChartTabViewModel; its constructor only builds the
 * layout.
 */
namespace ValvaLor.Core.Views.Transactions;

using ValvaLor.Core.ViewModels.Transactions;
using Controls;

public partial class ChartTabPage : TabbedContentView<ChartTabViewModel>
{
    public ChartTabPage()
    {
        // Generated from the paired XAML; it creates the controls declared there.
        this.InitializeComponent();
    }
}
