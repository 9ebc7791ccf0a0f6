/*
 * One request record as Newtonsoft.Json reads it from the REST API. Each property name matches its
 * JSON key directly, and any key missing from the payload leaves that property at its default (0,
 * false or null).
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
	public class Request
	{
		public string request_type { get; set; }

		public string request_category { get; set; }

		public int request_id { get; set; }

		public int request_type_id { get; set; }

		public int request_category_id { get; set; }

		/// <summary>
		/// Flags like this one go through StringToBoolConverter instead of the serializer's default
		/// bool reading.
		/// </summary>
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
		/// Kept as the raw string; no date parsing happens here.
		/// </summary>
		public string date_insert { get; set; }

		public int user_id { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool disabled { get; set; }

		public int pin_code { get; set; }

		public string ip_address { get; set; }

		/// <summary>
		/// Nested answer object; stays null when the JSON omits it or sends null.
		/// </summary>
		public RequestAnswer request_answer { get; set; }

		public int messages_count { get; set; }

		public int messages_count_unread { get; set; }

		public int messages_count_is_not_closed { get; set; }

		public int messages_count_is_closed { get; set; }
	}
}
