/*
 * Turns a XAML attribute value into a binding that yields localized accessibility text.
 * ProvideValue runs four steps in order: find the page or view model behind the markup and the
 * text file named after it, find the bindable property being set, decide whether that property is
 * a hint, then build one Binding or, for keys split by '|', a MultiBinding joined by a generated
 * format. Plain keys bind through an indexer on a private singleton that asks the MvvmCross text
 * provider. Keys starting with "Source." bind to a property of the discovered source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ValvaLor.Core.ViewModels;

using MvvmCross;
using MvvmCross.Localization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Framework
{
    /// <summary>
    /// Making Values the content property lets the keys be written inside the markup braces without
    /// naming the property.
    /// </summary>
    [ContentProperty(nameof(Values))]
    public class A11yText : IMarkupExtension<BindingBase>
    {
        public A11yText()
        {
        }
        #region Standard Properties
        public string Values { get; set; }
        public string StringFormat { get; set; }
        public object Source { get; set; }
        public string TextSourceFile { get; set; }
        public HintPrefixProperty HintPrefix { get; set; } = HintPrefixProperty.Null;
        #endregion

        #region Magical Properties
        private string HintFormat => GetHintPrefix(HintPrefix);
        /// <summary>
        /// Resolved once, when the type is first used, so the MvvmCross IoC container must already
        /// hold an IMvxTextProvider by then; all instances share it.
        /// </summary>
        private static readonly IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        /// <summary>
        /// Filled by CreateBinding calls from BuildBindings; one entry yields a plain Binding,
        /// several become the MultiBinding's children in key order.
        /// </summary>
        private IList<BindingBase> Bindings { get; set; } = new List<BindingBase>();
        #endregion

        /// <summary>
        /// Null means no explicit prefix, and IsHintProperty may then choose Prefix_A11y_Hint; the
        /// other member names double as keys in the Shared text source.
        /// </summary>
        public enum HintPrefixProperty
        {
            Null,
            Prefix_A11y_Hint,
            GoToPrefix_A11y_Hint,
            AccessPrefix_A11y_Hint,
            EditPrefix_A11y_Hint,
            HoldPrefix_A11y_Hint
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

        public BindingBase ProvideValue(IServiceProvider serviceProvider)
        {
            var valueProvider = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            // Order matters: Source and TextSourceFile must be settled before BuildBindings builds
            // paths from them, and the hint check may change HintPrefix before HintFormat is read.
            DetermineSource(valueProvider);
            DetermineProperty(valueProvider, out BindableProperty targetProperty);
            IsHintProperty(targetProperty, out bool isHint);
            BuildBindings(isHint, out BindingBase result);
            return result;
        }

        private void DetermineSource(IProvideValueTarget valueProvider)
        {
            // Both values must be set to skip discovery. If only one is given, the other is still
            // derived and Source is overwritten. Pages built in code pass no provider: nothing to discover.
            if (valueProvider is null || Source is not null && TextSourceFile is not null) return;

            // IProvideValueTarget exposes only TargetObject and TargetProperty, so the parent list
            // is found by name through reflection.
            PropertyInfo dContextList = valueProvider.GetType().GetTypeInfo().DeclaredProperties.FirstOrDefault(dp => dp.Name.Contains("ParentObjects"));
            // A provider built in code that lists no parents is treated as no provider.
            if (dContextList is null) return;
            dynamic parentObject = (dContextList.GetValue(valueProvider) as IEnumerable<object>).ToList().Last();
            // A type whose base is generic is judged by the base's first type argument, so a page
            // typed on a view model takes the view model branch.
            dynamic parentType = parentObject.GetType().BaseType.IsGenericType
                                     ? parentObject.GetType().BaseType.GenericTypeArguments[0]
                                     : parentObject.GetType();
            bool isViewModel = typeof(BaseViewModel).IsAssignableFrom(parentType);

            if (isViewModel)
            {
                // Dynamic access: the parent object must expose a ViewModel member, or this throws
                // at run time.
                Source = parentObject.ViewModel;

                TextSourceFile ??= Source.GetType().Name;
            }
            else
            {
                Source = parentObject;

                TextSourceFile ??= (string)parentObject.GetType().Name;
            }
        }

        private void DetermineProperty(IProvideValueTarget valueProvider, out BindableProperty targetProperty)
        {
            var targetObject = valueProvider?.TargetObject;
            // When TargetProperty is not a BindableProperty, the fallback reads a Property member
            // from the target object, such as a Setter's.
            targetProperty = valueProvider?.TargetProperty as BindableProperty;
            if (targetProperty is null)
                targetProperty = targetObject?.GetType()?.GetTypeInfo()?.GetProperty("Property")?.GetValue(targetObject) as BindableProperty;
        }

        private void IsHintProperty(BindableProperty property, out bool isHint)
        {
            string propertyName = property?.PropertyName ?? string.Empty;
            // A hint is requested through HintPrefix or inferred when the target property's name
            // contains Hint; with no target property the name is empty, so only HintPrefix counts.
            isHint = HintPrefix is not HintPrefixProperty.Null || propertyName.Contains("Hint");

            if (isHint && HintPrefix is HintPrefixProperty.Null) HintPrefix = HintPrefixProperty.Prefix_A11y_Hint;
        }

        private void BuildBindings(bool isHint, out BindingBase result)
        {
            // Values is required here; a single key without '|' takes the plain Binding branch.
            if (Values.Contains('|'))
            {
                // MultiBinding
                ValueLoop(out string generatedFormat);
                // With Values "Name | Source.Age" the generated format is "{0}, {1}"; for a hint
                // it is inserted into HintFormat, giving the prefix text then "{0}, {1}". An
                // explicit StringFormat wins over both.
                StringFormat ??= isHint ? string.Format(HintFormat, generatedFormat) : generatedFormat;
                result = new MultiBinding { Bindings = Bindings };
            }
            else
            {
                // Binding
                Bindings.Add(CreateBinding(Values));
                if (StringFormat is null && isHint) StringFormat = HintFormat;
                result = Bindings.First() as Binding;
            }

            // A null StringFormat leaves a single Binding unformatted.
            result.StringFormat = StringFormat;
        }

        private void ValueLoop(out string generatedFormat)
        {
            var values = Values.Split('|').ToList();
            var generatedFormatPieces = new List<string>();

            foreach (string value in values)
            {
                int i = values.IndexOf(value);
                Bindings.Add(CreateBinding(value.Trim()));
                generatedFormatPieces.Add(string.Format("{{{0}}}", i));
            }
            generatedFormat = string.Join(", ", generatedFormatPieces);
        }

        private BindingBase CreateBinding(string value)
        {
            string sourcePrefix = "Source.";
            bool hasSourcePrefix = value.Contains(sourcePrefix);
            // Keys containing "Source." lose their first seven characters and bind to a property
            // path, so "Source.Age" becomes "Age". Other keys become an indexer path such as
            // "[MyPage|Title]", falling back to the Shared text source when no file name is known.
            string path = hasSourcePrefix ? value.Remove(0, sourcePrefix.Length) :
                         !string.IsNullOrWhiteSpace(TextSourceFile) ? $"[{TextSourceFile}|{value}]" :
                         $"[Shared|{value}]";

            // A property binding gets the discovered source only if that source declares the
            // path's first segment; otherwise its Source is null.
            object source = hasSourcePrefix ? DetermineSource(path) : SimpleTextSingleton.Instance;

            var gotBinding = new Binding { Path = path, Source = source };
            return gotBinding;
        }

        private sealed class SimpleTextSingleton
        {
            public static SimpleTextSingleton Instance { get; } = new SimpleTextSingleton();
            /// <summary>
            /// The binding engine passes the bracketed text to this indexer, which splits it at '|'
            /// into text source name and key and resolves them through the text provider.
            /// </summary>
            public string this[string source] { get => GetAppliedText(source.Split('|')); }
            private string GetAppliedText(string[] source)
            {
                string src = source[0];
                string key = source[1];

                string txt = GetText(src, key);
                return txt;
            }
        }

        private static string GetText(string source, string key) => _textProvider.GetText(source, key);

        private string GetPrefixName(HintPrefixProperty value) => Enum.GetName(typeof(HintPrefixProperty), value);

        /// <summary>
        /// Looks up the prefix text under the enum member's name in the Shared source and appends "
        /// {0}" as the slot for the bound value.
        /// </summary>
        private string GetHintPrefix(HintPrefixProperty value) => GetText("Shared", GetPrefixName(value)) + " {0}";

        private object DetermineSource(string path)
        {
            string bindingPath = path.Contains('.') ? path.Substring(0, path.IndexOf('.')) : path;
            // Only properties declared on the source's own type count, not inherited ones; for
            // "Address.City" the check is for Address.
            var propertyList = Source?.GetType()?.GetTypeInfo()?.DeclaredProperties?.Select(dp => dp.Name).Contains(bindingPath);
            bool hasProperty = propertyList is true;
            return hasProperty ? Source : null;
        }
    }
}
