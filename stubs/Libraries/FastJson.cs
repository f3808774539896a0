// Stand-in for fastJSON (not served by any registry): its settings and ToObject, handed on to
// Newtonsoft.Json.
namespace fastJSON
{
    public class JSON
    {
        public static readonly JSON Instance = new JSON();

        public bool UseOptimizedDatasetSchema { get; set; }
        public bool UsingGlobalTypes { get; set; }
        public bool UseSerializerExtension { get; set; }

        public T ToObject<T>(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
    }
}
