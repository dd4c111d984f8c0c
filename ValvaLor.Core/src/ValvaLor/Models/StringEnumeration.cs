using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ValvaLor.Models
{ 
    /// <summary>
    /// Class to provide serialization and deserialization of Enum classes containing string values
    /// </summary>
    /// <remarks>
    /// Add this converter to the SerializerSettings.Converters collection in the Refit RefitSettings configuration
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1649:FileHeaderFileNameDocumentationMustMatchTypeName", Justification = "The generic StringEnumeration<T> class and StringEnumerationSerializer we defined in the same file .")]
    public class StringEnumerationSerializer<T> : JsonConverter where T : StringEnumeration<T>
    {
        /// <inheritdoc/>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => serializer.Serialize(writer, value.ToString());

        /// <inheritdoc/>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) => (StringEnumeration<T>)reader.Value?.ToString();

        /// <inheritdoc/>
        public override bool CanConvert(Type objectType) => typeof(StringEnumeration<T>).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
    }

    /// <summary>
    /// Used to create string-based enumerations, i.e. Enumerations where the actual value is a string, e.g.
    /// public class MyEnum : StringEnumeration&lt;MyEnum&gt; 
    /// {
    ///     public static readonly MyEnum Red = GetEnumeration(nameof(Red));
    ///     public static readonly MyEnum Green = GetEnumeration(nameof(Green));
    /// }
    /// 
    /// The class is very inspired by the Enumeration class available in the DDD guide CQRS learning material; however in that case
    /// they assume that the actual value of the Enum is an int, which doesn't work for a library where value are assigned by us - in this case
    /// we don't know in advance how many values are defined.
    /// </summary>
    /// <remarks>
    /// This class takes advantage of the fact that dotnet will run the static constructor of your derived class when it is first used; if all you need are
    /// static values this therefore allows you to create a sufficient polymorphic enumeration by simply sub-classing this class. You should always use that
    /// constructor as opposed to having a non-static contructor inside the base class - as technically every time we access a static value this will lead us to 
    /// run again, so we would have multiple instances with different hashcodes being identified as the same enum value. Everything in here should be static therefore.
    /// </remarks>
    /// <typeparam name="T">The derived class we are defining, as explained above</typeparam>
    public abstract class StringEnumeration<T> where T : StringEnumeration<T>
    {
        /// <summary>
        /// The string written to and read from JSON. ToString and the implicit string conversion
        /// both return it.
        /// </summary>
        protected string Value;
        protected string label;

        /// <summary>
        /// Explicit cast of string onto an StringEnumeration instance
        /// </summary>
        public static explicit operator StringEnumeration<T> (string value) 
        {
            // Null or empty input gives null rather than an exception, so a JSON null or empty
            // string reads back as null.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            // Reading the first declared field forces T's static initializers to run, which fill
            // Instances before the lookup. T must declare at least one field, or ElementAt(0)
            // throws.
            if (StringEnumeration<T>.Instances.Count == 0)
            {
                // There is a system specific caveat to class initialization; in .NET Framework applications static constructors are only guaranteed to run
                // just before the first access to a *static* member of the static class - in Xamarin forms *any* call to the static class will invoke this constructor
                // - but notice that we cannot just write:
                //     var staticClassInstance = new Derived();
                // because the constructor for a static class do not
                // have an accesibility modifier - so we have to resort to this pattern of accessing some static field
                // of the derived class - so we are guaranteed that at least one static field will be defined (it doesn't need to be declared by the
                // derivate class, but of course it's likely we will have defined some enumerations) - after this we can check the static instance are
                // actually populated and let's go.
                typeof(T).GetTypeInfo().DeclaredFields.ElementAt(0).GetValue(null);
            }

            T instance;
            // Matching ignores case, so "red" and "Red" return the same instance.
            if (StringEnumeration<T>.Instances.TryGetValue(value, out instance))
            {
                return instance;
            }
            else
            {
                // Any string that is not registered throws. Through the serializer, that means any
                // unknown JSON value fails deserialization.
                throw new InvalidCastException();
            }
        }

        public static implicit operator string(StringEnumeration<T> se) 
            => se.Value;

        public override string ToString() => Value;
        
        /// <summary>
        /// A free-form string that identifies the value from a human/operator perspective if needed
        /// </summary>
        /// <returns>Such identifier - if no such identifier was specified during construction then it will coincide with the value</returns>
        public string Label() => this.label;

        /* the constructor is protected since we will derive from this abstract implementation class to define more polymorphic types,
         * but we don't want to instantiate objects of this type
         */
        protected StringEnumeration()
        {}

        /// <summary>
        /// Each closed type StringEnumeration&lt;T&gt; has its own static dictionary, so values of
        /// different derived enumerations never mix. Keys use ordinal, case-insensitive comparison.
        /// </summary>
        protected static Dictionary<string, T> Instances = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
    }
}
