/*
 * An ActivityIndicator subclass that adds only an explicit parameterless constructor.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class FixActivityIndicator : ActivityIndicator
    {
        public FixActivityIndicator() { }
    }
}
