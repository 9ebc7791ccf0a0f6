/*
 * One message in an answer's thread, tied to its answer by requests_answer_id and listed by
 * RequestAnswerMessagesResponse.
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
	public class RequestAnswerMessage
	{
		public int requests_answers_message_id { get; set; }

		public int requests_answer_id { get; set; }

		public string message { get; set; }

		public string date_insert { get; set; }

		public int message_user_id { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool status { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool is_closed { get; set; }

		public string ip_address { get; set; }

		public string author { get; set; }

		/// <summary>
		/// Unlike status and is_closed, this flag uses the serializer's default bool handling
		/// rather than StringToBoolConverter.
		/// </summary>
		public bool is_client { get; set; }
	}
}
