/*
 * Surface a popup page offers its animations and host: background look, opacity and size, input
 * transparency, layout calls, a background-click signal, and four animation hooks, two of which
 * return tasks.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValvaLor.Core.Framework.Popup
{
    public interface IPopupPage
    {
        string BackgroundImage { get; set; }

        Color BackgroundColor { get; set; }

        double Opacity { get; set; }

        double Height { get; }

        double Width { get; }

        bool BackgroundInputTransparent { get; set; }

        bool InputTransparent { get; }

        void ForceLayout();

        void Layout(Rectangle rect);

        void SendBackgroundClick();

        void SetValue(BindableProperty property, object value);

        void PreparingAnimation();
        void DisposingAnimation();

        Task AppearingAnimation();
        Task DisappearingAnimation();
    }
}
