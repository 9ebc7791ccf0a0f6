/*
 * Flat record of one archived request answer. It combines the request's type and category names
 * and ids with the answer's price, flags, text, image, author and insert date. Every bool property
 * goes through StringToBoolConverter, so a flag is true only when its JSON value is the string
 * "1". Any other value reads as false, and a missing key leaves the default false.
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
    public class RequestAnswerArchive
    {
        public string request_type { get; set; }
        public string request_category { get; set; }
        public int requests_answer_id { get; set; }
        public int price { get; set; }
        /// <summary>
        /// These keys are bools here but integers in RequestAnswerData, so the same key changes
        /// type between request and reply.
        /// </summary>
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool in_stock { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool to_order { get; set; }
        public string answer { get; set; }
        public int messages_count { get; set; }
        public int request_id { get; set; }
        public int request_type_id { get; set; }
        public int request_category_id { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool is_new { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool is_used { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool is_not_working { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool is_sell { get; set; }
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool is_deposit { get; set; }
        public string comment { get; set; }
        public string image { get; set; }
        public string txt2 { get; set; }
        public string txt3 { get; set; }
        /// <summary>
        /// Kept as the raw string; no date parsing happens in this model.
        /// </summary>
        public string date_insert { get; set; }
        public int user_id { get; set; }

        /// <summary>
        /// A JSON literal true would read as false here, because only the string "1" converts to
        /// true.
        /// </summary>
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool disabled { get; set; }
        public int pin_code { get; set; }
        public string ip_address { get; set; }
    }
}
