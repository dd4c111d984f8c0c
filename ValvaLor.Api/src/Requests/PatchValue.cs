namespace ValvaLor.Api.Requests
{
    /// <summary>
    /// The body of a PATCH that changes one field: only Value is sent.
    /// </summary>
    public class PatchValue<T>
    {
        public T Value { get; set; }

        public PatchValue(T value)
        {
            Value = value;
        }
    }
}
