/*
 * Defines a Xamarin.Forms routing effect that each platform resolves by its registered name.
 */
namespace ValvaLor.Cobalt.Core.Effects
{
    using Xamarin.Forms;

    public class TransparentSelectableEffect : RoutingEffect
    {
        public TransparentSelectableEffect()
            : base("ValvaLor.TransparentSelectableEffect") { }
    }
}
