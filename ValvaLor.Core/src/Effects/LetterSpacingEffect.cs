using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    /// <summary>
    /// The platform projects must export an effect under group "ValvaLor" with this class name, or
    /// the effect resolves to nothing.
    /// </summary>
    public class LetterSpacingEffect: RoutingEffect
    {
        public LetterSpacingEffect() : base($"ValvaLor.{nameof(LetterSpacingEffect)}")
        {
            
        }

        /// <summary>
        /// The spacing the page asks for on the effect itself.
        /// </summary>
        public double LetterSpacing { get; set; }
    }
}
