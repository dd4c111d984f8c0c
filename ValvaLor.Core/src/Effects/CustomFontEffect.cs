namespace ValvaLor.Core.Effects
{
    using Xamarin.Forms;

    public class CustomFontEffect : RoutingEffect
    {
        /// <summary>
        /// Resolves to the platform effect exported under group "ValvaLor" and name
        /// "CustomFontEffect".
        /// </summary>
        public CustomFontEffect() : base("ValvaLor.CustomFontEffect")
        {
        }
    }
}
