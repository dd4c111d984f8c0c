/*
 * Pairs one or two values with a Unique string built from their hash codes; a null value
 * contributes ".".
 */
namespace ValvaLor.Core.Models
{
    public class Key<P1>
    {
        public P1 Value { get; private set; }

        public string Unique { get; private set; }

        /// <summary>
        /// Static and generic in its own type parameter, so the returned Key&lt;T1&gt; is unrelated
        /// to the class's P1.
        /// </summary>
        public static Key<T1> Generate<T1>(T1 value)
        {
            var unique = (value?.GetHashCode().ToString()) ?? ".";

            return new Key<T1>
            {
                Unique = unique,
                Value = value
            };
        }
    }

    public class Key<P1, P2>
    {
        public P1 Value { get; private set; }

        public P2 Value2 { get; private set; }

        public string Unique { get; private set; }

        public static Key<T1, T2> Generate<T1, T2>(T1 value, T2 value2)
        {
            var unique = (value?.GetHashCode().ToString()) ?? ".";
            // The two parts are concatenated; for example, hash 12 and a null second value give
            // "12.".
            unique += (value2?.GetHashCode().ToString()) ?? ".";

            return new Key<T1, T2>
            {
                Unique = unique,
                Value = value,
                Value2 = value2
            };
        }
    }
}
