using System;
using System.Linq;
using System.Reflection;
using MvvmCross.Forms.Views;
using MvvmCross.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace MvvmCross.Forms.Bindings
{
    /// <summary>
    /// See <see href="https://www.mvvmcross.com/documentation/text-localizations"/> for viewing some documentation about localizing texts.
    /// </summary>
    [ContentProperty("Source")]
    public class MvxLang : IMarkupExtension
    {
        public static string TransitioningViewModel { private get; set; }
        private static readonly IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        public string Source { get; set; }

        public string Base { get; set; }

        public IValueConverter Converter { get; set; }

        public Object ProvideValue(IServiceProvider serviceProvider)
        {
            var provideValueTarget = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            var rootObjectProvider = serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider;

            object targetObject = null;

            // With no service provider at all (a text resolved in code), there is no target and
            // TransitioningViewModel names the text's view model.
            if (rootObjectProvider == null && provideValueTarget != null)
            {
                // Without a root object provider, the root is read by reflection from the last
                // item of the target's ParentObjects.
                var dpInfo = provideValueTarget.GetType().GetTypeInfo().DeclaredProperties.FirstOrDefault(dp => dp.Name.Contains("ParentObjects"));
                // A target that lists no parents (a view built in code) stands as its own root.
                var parentObjects = dpInfo?.GetValue(provideValueTarget) as System.Collections.Generic.IEnumerable<object>;

                var valuesList = parentObjects?.ToList();

                targetObject = valuesList != null ? valuesList.Last() : provideValueTarget.TargetObject;
            }
            else if (rootObjectProvider != null)
                targetObject = rootObjectProvider.RootObject;

            string vmName = string.Empty;

            // Elements outside a typed page or view use the static TransitioningViewModel, so it
            // must be set before such XAML is loaded.
            if (!(targetObject is MvxContentPage || targetObject is MvxContentView))
            {
                vmName = TransitioningViewModel;
            }
            else
            {
                VisualElement act = (VisualElement)targetObject;
                // Takes the first generic argument of the nearest generic base type. LoginView :
                // MvxContentPage<LoginViewModel> gives "LoginViewModel". Without a generic base
                // type, TransitioningViewModel is used.
                var baseType = act.GetType().BaseType;
                while (baseType != null && !baseType.IsGenericType)
                    baseType = baseType.BaseType;
                vmName = baseType != null ? baseType.GetGenericArguments()[0].Name : TransitioningViewModel;
            }

            // A non-empty Base always wins over the derived name.
            if (!String.IsNullOrEmpty(Base)) vmName = Base;

            if (!String.IsNullOrEmpty(vmName))
            {
                if (Converter != null)
                    return Converter.Convert(_textProvider.GetText(vmName, Source), typeof(Label), null, null);
                else
                    return _textProvider.GetText(vmName, Source);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
