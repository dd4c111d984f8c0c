/*
 * Hides the element carried by an element event, with its children, from accessibility services
 * through the Community Toolkit semantic effect.
 */
using MvvmCross.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls.Menu
{
    public partial class DisplayItem
    {
        private void LayoutGrid_ExcludeChildren_A11y(object sender, ElementEventArgs e)
         => Xamarin.CommunityToolkit.Effects.SemanticEffect.SetSemanticInclusion(e.Element, Xamarin.CommunityToolkit.Effects.Semantic.SemanticInclusion.ExcludeWithChildren);
    }
}
