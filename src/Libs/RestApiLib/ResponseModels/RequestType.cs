/*
 * Request type with an id, name and sort value; default_off is true only for the string "1".
 */
using Newtonsoft.Json;
namespace Libs.RestApiLib.ResponseModels
{
    public class RequestType
    {
        public int request_type_id { get; set; }
        public string name { get; set; }
        public int sort { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool default_off { get; set; }
    }
}
