/*
 * Routes shared Xamarin.Forms code to the platform effect registered under the passed name.
 */
using Acr.UserDialogs;
using ValvaLor.Cobalt.Core.ViewModels;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.Effects
{
    public class CustomFontEffect : RoutingEffect
    {
        public CustomFontEffect() : base("ValvaLor.CustomFontEffect")
        {

        }
    }
}
