using System;
using Newtonsoft.Json;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Reads a property declared as an interface into the concrete type T, and writes it as is.
    /// </summary>
    public class ConcreteConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            => serializer.Deserialize<T>(reader);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            => serializer.Serialize(writer, value);
    }
}
