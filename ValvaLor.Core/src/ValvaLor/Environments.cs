/*
 * Closed set of environment values: the private constructor lets only the five static fields below
 * exist, and each registers itself in the inherited Instances collection under its lowercase
 * value. The Is properties compare against those shared instances, so a new environment needs a
 * new field here.
 */
using ValvaLor.Models;
using Newtonsoft.Json;

namespace ValvaLor
{
    [JsonConverter(typeof(StringEnumerationSerializer<Environments>))]
    public class Environments : StringEnumeration<Environments>
    {
        private Environments(string value, string label)
        {
            Value = value;
            this.label = label;

            Instances.Add(value, this);
        }

        public static readonly Environments Development = new Environments("development", "Development");
        public static readonly Environments QA = new Environments("qa", "qa");
        public static readonly Environments QA2 = new Environments("qa2", "qa2");
        public static readonly Environments QA3 = new Environments("qa3", "qa3");
        public static readonly Environments Production = new Environments("production", "Production");

        public bool IsDevelopment => this == Development;
        public bool IsQA => this == QA;
        public bool IsQA2 => this == QA2;
        public bool IsQA3 => this == QA3;

        public bool IsProduction => this == Production;
    }
}
