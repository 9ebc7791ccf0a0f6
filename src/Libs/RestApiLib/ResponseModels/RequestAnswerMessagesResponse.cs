/*
 * Wraps the message list found under the JSON key messages.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.ResponseModels
{
	public class RequestAnswerMessagesResponse
	{
		public List<RequestAnswerMessage> messages { get; set; }
	}
}
