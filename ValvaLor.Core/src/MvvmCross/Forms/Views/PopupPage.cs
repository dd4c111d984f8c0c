using System;
using System.Threading.Tasks;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Framework.Popup;
using ValvaLor.Core.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    /// <summary>
    /// A page the navigation service lays over the current one instead of pushing it. Its
    /// Animation plays the content in and out; without one it shows and goes at once.
    /// </summary>
    public class PopupPage<TViewModel> : MvxContentPage<TViewModel>, IPopupPage where TViewModel : BaseViewModel
    {
        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage<TViewModel>));

        public static readonly BindableProperty BackgroundInputTransparentProperty =
            BindableProperty.Create(nameof(BackgroundInputTransparent), typeof(bool), typeof(PopupPage<TViewModel>), false);

        public IPopupAnimation Animation { get => (IPopupAnimation)GetValue(AnimationProperty); set => SetValue(AnimationProperty, value); }

        /// <summary>
        /// True lets taps on the background pass through to the page below.
        /// </summary>
        public bool BackgroundInputTransparent { get => (bool)GetValue(BackgroundInputTransparentProperty); set => SetValue(BackgroundInputTransparentProperty, value); }

        public string BackgroundImage { get; set; }

        /// <summary>
        /// Raised when a tap lands on the background outside the content.
        /// </summary>
        public event EventHandler BackgroundClicked;

        public void SendBackgroundClick() => BackgroundClicked?.Invoke(this, EventArgs.Empty);

        public void PreparingAnimation() => Animation?.Preparing(Content, this);

        public void DisposingAnimation() => Animation?.Disposing(Content, this);

        public Task AppearingAnimation() => Animation?.Appearing(Content, this) ?? Task.CompletedTask;

        public Task DisappearingAnimation() => Animation?.Disappearing(Content, this) ?? Task.CompletedTask;
    }
}
