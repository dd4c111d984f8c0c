/*
 * A wrapper that records whether a value was given. default(Optional<T>) has HasValue false, while
 * any T, even null, converts implicitly to one with HasValue true.
 */
namespace ValvaLor.Core.StateMachine
{
    public struct Optional<T>
    {
        public Optional(T value)
        {
            Value = value;
            HasValue = true;
        }

        public T Value { get; }
        public bool HasValue { get; }

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);

        public override string ToString() => $"Optional( HasValue: {HasValue}, Value: '{Value}' )";
    }
}
