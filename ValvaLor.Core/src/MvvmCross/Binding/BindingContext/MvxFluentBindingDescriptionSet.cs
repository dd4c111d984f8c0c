/*
 * Builds Xamarin.Forms bindings from strongly typed lambdas. A set collects one description per
 * target element. Each description records, through chained calls, the target property name, the
 * source path on the binding context, the mode and a converter. Nothing touches the element until
 * the set's Apply runs, which resolves each name by reflection to the target's static
 * BindableProperty field and calls SetBinding. Calls go Bind, then For and To on its result, then
 * Apply on the set.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Xamarin.Forms;

namespace MvvmCross.Binding
{
    /// <summary>
    /// Target names for bindings whose property is not a plain member of the target.
    /// </summary>
    public static class BindingConstants
    {
        /// <summary>
        /// Resolves to "IsVisible", so the lookup finds IsVisibleProperty, which is declared on
        /// VisualElement and inherited by every visual element.
        /// </summary>
        public const string IsVisible = nameof(VisualElement.IsVisible);
        /// <summary>
        /// No visual element has a member of this name, so the lookup falls back to
        /// AutomationProperties and binds its attached HelpTextProperty.
        /// </summary>
        public const string AccessibilityHint = "HelpText";
    }
}

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>
    /// The owner only fixes the type arguments. The returned set keeps no reference to it, and
    /// every element to bind is passed to Bind instead.
    /// </summary>
    public static class MvxBindingContextOwnerExtensions
    {
        /// <summary>
        /// Starts a set of bindings from the owner's elements to paths on its binding context.
        /// </summary>
        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : BindableObject
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>();
    }

    public class MvxFluentBindingDescriptionSet<TOwner, TSource>
    {
        /// <summary>
        /// Holds one delegate per Bind call, and Apply runs them in the order of those calls.
        /// </summary>
        private readonly List<Action> _bindings = new List<Action>();

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target)
            where TTarget : BindableObject
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(target);
            // The delegate is bound to the description object, so For, To and conversion calls
            // made after Bind are still seen when the set's Apply runs.
            _bindings.Add(description.Apply);
            return description;
        }

        /// <summary>
        /// Sets every binding described so far on its target.
        /// </summary>
        public void Apply() => _bindings.ForEach(apply => apply());
    }

    public class MvxFluentBindingDescription<TTarget, TSource>
        where TTarget : BindableObject
    {
        private readonly TTarget _target;
        /// <summary>
        /// Stays null until For is called. The lookup would then seek a field named just "Property"
        /// and throw.
        /// </summary>
        private string _targetName;
        /// <summary>
        /// "." binds to the whole binding context until To names a member.
        /// </summary>
        private string _path = ".";
        /// <summary>
        /// Default leaves the mode to the target property, and OneWay is the only change offered.
        /// </summary>
        private BindingMode _mode = BindingMode.Default;
        private IValueConverter _converter;
        private object _converterParameter;

        public MvxFluentBindingDescription(TTarget target) => _target = target;

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetName)
        {
            // A later call replaces the name set by an earlier one.
            _targetName = targetName;
            return this;
        }

        /// <summary>
        /// For example, x =&gt; x.Text gives "Text", while a lambda returning the parameter itself
        /// gives null.
        /// </summary>
        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
            => For(MemberPath(targetProperty.Body));

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePath)
        {
            // For example, vm => vm.Account.Name gives "Account.Name", and vm => vm gives null,
            // which is kept as ".".
            _path = MemberPath(sourcePath.Body) ?? ".";
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            _mode = BindingMode.OneWay;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IValueConverter converter, object converterParameter = null)
        {
            _converter = converter;
            _converterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion<TConverter>(object converterParameter = null)
            where TConverter : IValueConverter, new()
            => WithConversion(new TConverter(), converterParameter);

        /// <summary>
        /// Sets the converter with a null parameter, which replaces any parameter set before.
        /// </summary>
        public MvxFluentBindingDescription<TTarget, TSource> WithSourceToTargetConversion(IValueConverter converter)
            => WithConversion(converter);

        /// <summary>
        /// Throws ArgumentException when no property matches the name. Inside a set, descriptions
        /// after the failing one are then left unbound.
        /// </summary>
        public void Apply()
            => _target.SetBinding(TargetProperty(), new Xamarin.Forms.Binding(_path, _mode, _converter, _converterParameter));

        /// <summary>
        /// The bindable property named "{name}Property" on the target's type, or the attached
        /// automation property of that name.
        /// </summary>
        private BindableProperty TargetProperty()
        {
            var fieldName = _targetName + "Property";
            // FlattenHierarchy also finds public static fields declared on base classes, such as
            // IsVisibleProperty on VisualElement when the target is a Label.
            var field = _target.GetType().GetField(fieldName, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                        ?? typeof(AutomationProperties).GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            // A field that is found but holds null also ends in the exception.
            return (BindableProperty)field?.GetValue(null)
                   ?? throw new ArgumentException($"{_target.GetType().Name} has no bindable property {_targetName}");
        }

        /// <summary>
        /// "A.B" for e => e.A.B; null for the parameter itself.
        /// </summary>
        private static string MemberPath(Expression body)
        {
            // Lambdas typed to return object wrap value-type members in a Convert node, as in x =>
            // x.IsVisible. Unwrapping it reaches the member access.
            if (body is UnaryExpression unary) body = unary.Operand;
            var names = new List<string>();
            while (body is MemberExpression member)
            {
                // The walk goes from the outermost member inward and puts each name in front. For
                // e.A.B, B is read first, then A, giving ["A", "B"].
                names.Insert(0, member.Member.Name);
                body = member.Expression;
            }
            // The walk stops at the first node that is not a member access, usually the parameter.
            // A method call or indexer there ends the path early, so e.Items[0].Name yields just
            // "Name".
            return names.Count == 0 ? null : string.Join(".", names);
        }
    }
}
