// Stand-in for Xamarin.Forms.Platform.Android.Platform: the headless screen draws nothing, so in place of
// the renderers' attach/detach it enables the pages shown and sends them Appearing/Disappearing as they come
// and go (the main page, through NavigationPage/TabbedPage/FlyoutPage/CarouselPage, and the modal stack),
// and gives the controls on them that the app registered a renderer for (ExportRenderer) that renderer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    public partial class Platform
    {
        static List<Page> shown = new List<Page>();
        static readonly List<Page> attached = new List<Page>();
        static readonly HashSet<object> watched = new HashSet<object>();
        static SynchronizationContext ui;
        static int queued;

        public static Application Application { get; private set; }
        // Raised on the UI thread after the pages shown changed.
        public static event Action Changed;

        static global::Android.App.Activity activity;

        internal static void Load(Application application, global::Android.App.Activity activity)
        {
            Application = application;
            Platform.activity = activity;
            ui = SynchronizationContext.Current;
            Watch(application);
            application.ModalPushed += (s, e) => Queue();
            application.ModalPopped += (s, e) => Queue();
            application.DescendantAdded += (s, e) => Queue();
            application.DescendantRemoved += (s, e) => Queue();
        }

        static void Watch(INotifyPropertyChanged element)
        {
            if (!watched.Add(element)) return;
            element.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage) || e.PropertyName == nameof(NavigationPage.CurrentPage)
                    || e.PropertyName == nameof(FlyoutPage.IsPresented) || e.PropertyName == nameof(FlyoutPage.Detail))
                    Queue();
            };
        }

        static void Queue()
        {
            if (ui == null) { Refresh(); return; }
            if (Interlocked.Exchange(ref queued, 1) == 0)
                ui.Post(_ => { queued = 0; Refresh(); }, null);
        }

        static bool InApp(Element element)
        {
            for (; element != null; element = element.Parent)
                if (element == Application) return true;
            return false;
        }

        // The page on top (the last modal page, else the main page).
        public static Page TopPage
        {
            get
            {
                var main = Application?.MainPage;
                var modals = main?.Navigation.ModalStack;
                return modals != null && modals.Count > 0 ? modals[modals.Count - 1] : main;
            }
        }

        // The pages shown, from the top page down through its containers to the page in front, then the
        // pages laid over the window.
        public static IReadOnlyList<Page> ShownPages()
        {
            var list = new List<Page>();
            for (var page = TopPage; page != null && !list.Contains(page);)
            {
                list.Add(page);
                switch (page)
                {
                    case FlyoutPage f: page = f.IsPresented ? f.Flyout : f.Detail; break;
                    case IPageContainer<Page> c: page = c.CurrentPage; break;
                    default: page = null; break;
                }
            }
            // Pages the app laid over the window itself (its popups), last on top.
            if (activity?.Window?.DecorView is global::Android.Views.ViewGroup decor)
                for (var i = 0; i < decor.ChildCount; i++)
                    if (decor.GetChildAt(i) is IVisualElementRenderer r && r.Element is Page popup && !list.Contains(popup)) list.Add(popup);
            return list;
        }

        // The web views shown on a page (not those of the pages it holds, nor hidden ones).
        static IEnumerable<WebView> WebViews(Element element) => ((IElementController)element).LogicalChildren
            .Where(c => !(c is Page) && (!(c is VisualElement v) || v.IsVisible)).SelectMany(c => c is WebView web ? new[] { web } : WebViews(c));

        public static void Refresh()
        {
            var now = ShownPages().ToList();
            foreach (var page in Enumerable.Reverse(shown).Where(p => !now.Contains(p)).ToList())
                ((IPageController)page).SendDisappearing();
            foreach (var page in now)
            {
                Watch(page);
                page.IsPlatformEnabled = true;
            }
            shown = now;
            if (now.Count > 0) ((IPageController)now[0]).SendAppearing();
            foreach (var page in now) ((IPageController)page).SendAppearing();
            // A page shown gets its renderer (the one registered for its type) attached; it is detached
            // once the page has left the app (popped, replaced, taken off the window).
            foreach (var page in now.Where(p => !attached.Contains(p)).ToList())
            {
                attached.Add(page);
                var renderer = GetRenderer(page) ?? CreateRendererWithContext(page, activity);
                (renderer as IWindowAttachment)?.Attached();
            }
            // A web view shown gets its renderer too, and loads its page: the renderer's client hears it finish.
            foreach (var web in now.SelectMany(WebViews).Where(w => GetRenderer(w) == null).ToList())
                (CreateRendererWithContext(web, activity) as WebViewRenderer)?.LoadSource();
            foreach (var page in attached.Where(p => !InApp(p)).ToList())
            {
                attached.Remove(page);
                (GetRenderer(page) as IWindowAttachment)?.Detached();
            }
            // A control shown gets the renderer the app registered for its type, once; the others need none here
            // (web views get theirs above, once shown, with their page loaded).
            foreach (var page in now)
                CreateViewRenderers(page);
            Changed?.Invoke();
        }

        static void CreateViewRenderers(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (child is Page)
                    continue;
                if (child is VisualElement view && GetRenderer(view) == null
                    && Xamarin.Forms.Internals.Registrar.Registered.GetHandlerTypeForObject(view) is Type type && !typeof(WebViewRenderer).IsAssignableFrom(type))
                    CreateRendererWithContext(view, activity);
                CreateViewRenderers(child);
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public partial class Platform
    {
        public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), default(IVisualElementRenderer));

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);
        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue(RendererProperty, value);

        // The renderer registered for the element's type (ExportRenderer), else a plain one.
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, global::Android.Content.Context context)
        {
            var renderer = Xamarin.Forms.Internals.Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context)
                ?? (element is Page ? new PageRenderer(context) : (IVisualElementRenderer)new ViewRenderer(context));
            renderer.SetElement(element);
            return renderer;
        }
    }
}
