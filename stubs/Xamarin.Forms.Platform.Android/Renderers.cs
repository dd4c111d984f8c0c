// Stand-in for the renderer and effect base classes of Xamarin.Forms.Platform.Android. The headless screen
// creates a renderer only for the pages it shows and the controls the app registered one for (Platform); a
// renderer gets its element, its native control and the element's property changes, as in Forms.
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement NewElement { get; }
        public TElement OldElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }
        AViewGroup ViewGroup { get; }
        AView View { get; }
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;
        void SetElement(VisualElement element);
    }

    public abstract class FormsViewGroup : AViewGroup
    {
        protected FormsViewGroup(Context context) : base(context) { }
    }

    // The headless screen's stand-in for a view entering and leaving the window.
    interface IWindowAttachment
    {
        void Attached();
        void Detached();
    }

    public abstract class VisualElementRenderer<TElement> : FormsViewGroup, IVisualElementRenderer, IWindowAttachment where TElement : VisualElement
    {
        void IWindowAttachment.Attached() => OnAttachedToWindow();
        void IWindowAttachment.Detached() => OnDetachedFromWindow();

        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }
        VisualElement IVisualElementRenderer.Element => Element;
        public AViewGroup ViewGroup => this;
        public AView View => this;

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;
        public event EventHandler<PropertyChangedEventArgs> ElementPropertyChanged;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null) old.PropertyChanged -= OnPropertyChanged;
            Element = element;
            if (element != null)
            {
                element.PropertyChanged += OnPropertyChanged;
                Platform.SetRenderer(element, this);
                element.IsPlatformEnabled = true;
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
            ElementChanged?.Invoke(this, new VisualElementChangedEventArgs(old, element));
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnElementPropertyChanged(sender, e);
            ElementPropertyChanged?.Invoke(this, e);
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        public virtual void UpdateLayout() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnPropertyChanged;
                if (Platform.GetRenderer(Element) == this) Platform.SetRenderer(Element, null);
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null) RemoveView(Control);
            Control = control;
            if (control != null) AddView(control);
        }
    }

    public class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context) { }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context) { }
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected bool IgnoreSourceChanges { get; set; }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null) SetNativeControl(new global::Android.Webkit.WebView(Context));
        }

        // Loads the element's page into the native view once it is shown, as Forms' renderer does.
        internal void LoadSource()
        {
            // Only a URL source is loaded here, so an HTML source leaves the view empty, whereas
            // Forms' renderer also loads HTML strings.
            if (Element?.Source is UrlWebViewSource source) Control?.LoadUrl(source.Url);
        }
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, global::Android.Widget.EditText>
    {
        public DatePickerRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null) SetNativeControl(new global::Android.Widget.EditText(Context));
        }
    }

    public abstract class PlatformEffect : PlatformEffect<AViewGroup, AView>
    {
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) => self.IsDefault
            ? new global::Android.Graphics.Color(0, 0, 0, 255)
            : new global::Android.Graphics.Color((byte)(255 * self.R), (byte)(255 * self.G), (byte)(255 * self.B), (byte)(255 * self.A));
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    // Each animated push or pop of the navigation page is a fragment transaction that SetupPageTransition
    // dresses before it is committed, as in Forms.
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement is INavigationPageController old)
            {
                old.PushRequested -= OnPushRequested;
                old.PopRequested -= OnPopRequested;
                old.PopToRootRequested -= OnPopRequested;
            }
            if (e.NewElement is INavigationPageController controller)
            {
                controller.PushRequested += OnPushRequested;
                controller.PopRequested += OnPopRequested;
                controller.PopToRootRequested += OnPopRequested;
            }
        }

        void OnPushRequested(object sender, NavigationRequestedEventArgs e) => SwitchContent(e.Animated, true);

        void OnPopRequested(object sender, NavigationRequestedEventArgs e) => SwitchContent(e.Animated, false);

        void SwitchContent(bool animated, bool isPush)
        {
            // An unanimated push or pop does nothing here, and an animated one commits a
            // transaction holding only what SetupPageTransition adds; Forms' renderer also puts
            // the page's fragment into the transaction, animated or not.
            if (!animated || !(Context is global::AndroidX.Fragment.App.FragmentActivity activity))
                return;
            var transaction = activity.SupportFragmentManager.BeginTransaction();
            SetupPageTransition(transaction, isPush);
            transaction.Commit();
        }

        protected virtual void SetupPageTransition(global::AndroidX.Fragment.App.FragmentTransaction transaction, bool isPush) { }
    }

    /// <summary>
    /// Builds no tabs or pager for the tabbed page, unlike Forms' renderer.
    /// </summary>
    public class TabbedPageRenderer : VisualElementRenderer<TabbedPage>
    {
        public TabbedPageRenderer(Context context) : base(context) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public static class FontExtensions
    {
        public static global::Android.Graphics.Typeface ToTypeface(this Font self) => global::Android.Graphics.Typeface.Create(self.FontFamily,
            (self.FontAttributes.HasFlag(FontAttributes.Bold) ? global::Android.Graphics.TypefaceStyle.Bold : 0) | (self.FontAttributes.HasFlag(FontAttributes.Italic) ? global::Android.Graphics.TypefaceStyle.Italic : 0));

        // The text size in sp: a named size as the platform's, else the size given.
        public static float ToScaledPixel(this Font self) => self.IsDefault ? 14f
            : self.UseNamedSize ? (float)Device.GetNamedSize(self.NamedSize, typeof(Label), false) : (float)self.FontSize;
    }

    public static class FormattedStringExtensions
    {
        // The text of all the spans (the headless screen draws no styling).
        public static global::Android.Text.SpannableString ToAttributed(this FormattedString formattedString, Font defaultFont, Color defaultForegroundColor, global::Android.Widget.TextView textView) =>
            formattedString == null ? null : new global::Android.Text.SpannableString(string.Concat(formattedString.Spans.Select(s => s.Text)));
    }

    public static class ResourceManager
    {
        // The drawable the app ships under that file name (without extension, lower case), or null.
        public static global::Android.Graphics.Drawables.Drawable GetDrawable(this Context context, string name)
        {
            var id = context.Resources.GetIdentifier(System.IO.Path.GetFileNameWithoutExtension(name).ToLowerInvariant(), "drawable", context.PackageName);
            return id == 0 ? null : context.GetDrawable(id);
        }
    }
}
