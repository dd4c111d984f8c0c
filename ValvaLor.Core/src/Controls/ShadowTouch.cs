using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    /// <summary>
    /// A button drawn over a shadow at the foot of a list (the account page's last transaction
    /// link): its Text and Command are a Button's.
    /// </summary>
    public class ShadowTouch : Button
    {
    }
}
