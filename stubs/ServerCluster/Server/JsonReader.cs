// Stands in for the CRM server's storage: reads the data file's JSON (through Newtonsoft.Json) into dictionaries,
// lists, strings, numbers (double) and booleans, the shapes ServerData reads its records from.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PELDEBEX.ServerCluster.Server
{
    internal static class JsonReader
    {
        public static object Parse(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
            {
                return ToValue(JToken.ReadFrom(reader));
            }
        }

        private static object ToValue(JToken token)
        {
            switch (token)
            {
                case JObject obj:
                    return obj.Properties().ToDictionary(property => property.Name, property => ToValue(property.Value), StringComparer.Ordinal);
                case JArray array:
                    return array.Select(ToValue).ToList();
                case JValue value when value.Type == JTokenType.Integer || value.Type == JTokenType.Float:
                    return Convert.ToDouble(value.Value);
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
