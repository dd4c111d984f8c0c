/*
 * Routing effect that resolves to the platform auto-fill effect.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class AutoFillEffect : RoutingEffect
    {
        public AutoFillEffect() : base("ValvaLor.AutoFillEffect")
        {

        }
    }
}
