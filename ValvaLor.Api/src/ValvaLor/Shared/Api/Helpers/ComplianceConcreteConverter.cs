/*
 * Turns a JSON array of compliance details into a List<ComplianceDetail>, building only address
 * details and ignoring every other kind. ReadJson loads the whole token, picks the concrete type
 * from each element's detailType, sets the enum input type by hand and then lets the serializer
 * fill in the other properties. WriteJson falls back to ordinary serialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValvaLor.Api.Models;
using ValvaLor.Api.Enums;

namespace ValvaLor.Shared.Api.Helpers
{
    /// <summary>
    /// Custom Json converter that helps to deserialize compliance details that are returned in the locked response
    /// </summary>
    internal class ComplianceConcreteConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Accepts every type, so it applies wherever it is attached.
            return true;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jObject = JToken.ReadFrom(reader);
            var listOfCompliceDetails = new List<ComplianceDetail>();

            // The token must be an array of objects; casting any other element or token shape to
            // JObject throws.
            foreach (JObject complianceDetails in jObject)
            {
                var detailType = complianceDetails["detailType"]?.Value<string>();

                // ---- Checking is it a type of AddressComplianceDetail ----------------------------------------
                if (detailType?.Equals(typeof(AddressComplianceDetail).Name) == true)
                {
                    var addressCompliceDetail = new AddressComplianceDetail();
                    var compliceInputType = complianceDetails["inputType"]?.Value<string>();

                    if (compliceInputType != null)
                    {
                        AddressComplianceDetailInputType result;
                        // A bad or unknown value is ignored and leaves InputType at its enum
                        // default; numeric strings such as "1" also parse.
                        if (Enum.TryParse(compliceInputType, out result))
                        {
                            addressCompliceDetail.InputType = result;
                        }
                    }

                    serializer.Populate(complianceDetails.CreateReader(), addressCompliceDetail);
                    listOfCompliceDetails.Add(addressCompliceDetail);
                }
                // -----------------------------------------------------------------------------------------------
            }

            // An empty array yields an empty list, not null, whatever objectType asked for.
            return listOfCompliceDetails;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
