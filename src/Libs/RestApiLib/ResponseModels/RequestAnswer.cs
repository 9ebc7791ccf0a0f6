/*
 * One answer to a request, linked back to it through request_id. Newtonsoft.Json fills it by
 * matching property names to JSON keys.
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
	public class RequestAnswer
	{
		public int requests_answer_id { get; set; }

		public int company_user_id { get; set; }

		public int request_id { get; set; }

		public int price { get; set; }

		public string comment { get; set; }

		public string image { get; set; }

		/// <summary>
		/// in_stock, to_order and status are all read through StringToBoolConverter.
		/// </summary>
		[JsonConverter(typeof(StringToBoolConverter))]
		public bool in_stock { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool to_order { get; set; }

		/// <summary>
		/// Raw string, not parsed as a date.
		/// </summary>
		public string date_insert { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool status { get; set; }

		public string ip_address { get; set; }

		public string public_name { get; set; }
	}
}
