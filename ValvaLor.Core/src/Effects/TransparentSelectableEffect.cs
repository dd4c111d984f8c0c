using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    /// <summary>
    /// The platform projects must export an effect under group "ValvaLor" with this class name, or
    /// the effect resolves to nothing.
    /// </summary>
    public class TransparentSelectableEffect : RoutingEffect
    {
        public TransparentSelectableEffect() : base($"ValvaLor.{nameof(TransparentSelectableEffect)}")
        {

        }
    }
}
