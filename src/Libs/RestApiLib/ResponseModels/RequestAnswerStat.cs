/*
 * Has the same fields and flag handling as RequestAnswerArchive, plus all_answers, a list of
 * RequestAnswer items. Each bool marked with StringToBoolConverter is true only for the JSON
 * string "1". Numbers, literal true and null all give false.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
    public class RequestAnswerStat
    {
        public string request_type { get; set; }
        public string request_category { get; set; }
        public int requests_answer_id { get; set; }
        public int price { get; set; }
        /// <summary>
        /// Flags use the converter rather than plain bool parsing, so "0" and "1" strings
        /// deserialize without errors.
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
        public string date_insert { get; set; }
        public int user_id { get; set; }
        /// <summary>
        /// Same rule as the other flags: only the string "1" reads as true.
        /// </summary>
        [JsonConverter(typeof(StringToBoolConverter))]
        public bool disabled { get; set; }
        public int pin_code { get; set; }
        public string ip_address { get; set; }
        /// <summary>
        /// Stays null when the JSON omits the key, so code that iterates it must check for null
        /// first.
        /// </summary>
        public List<RequestAnswer> all_answers { get; set; }
    }
}
