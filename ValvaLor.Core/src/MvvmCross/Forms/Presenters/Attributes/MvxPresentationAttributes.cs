using System;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace MvvmCross.Forms.Presenters.Attributes
{
    /// <summary>
    /// How a page asks to be shown. The navigation service pushes every page the same way, so
    /// these only record the page's wishes.
    /// </summary>
    public abstract class MvxPagePresentationAttribute : Attribute
    {
        public bool WrapInNavigationPage { get; set; }

        public bool NoHistory { get; set; }

        public bool Animated { get; set; } = true;

        public string Title { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxContentPagePresentationAttribute : MvxPagePresentationAttribute
    {
        public bool Selected { get; set; }

        public bool Dismissible { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxModalPresentationAttribute : MvxPagePresentationAttribute
    {
        public UIModalPresentationStyle ModalPresentationStyle { get; set; } = UIModalPresentationStyle.FullScreen;

        public UIModalPresentationStyle PresentationStyle { get; set; } = UIModalPresentationStyle.FullScreen;
    }
}
