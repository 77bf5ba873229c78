using Newtonsoft.Json;

namespace PELDEBEX.Utils.Json
{
    public static class JsonUtils
    {
        public static T FromJson<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value, Formatting.Indented);
        }
    }
}
