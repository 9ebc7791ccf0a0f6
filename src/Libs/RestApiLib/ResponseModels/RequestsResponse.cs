/*
 * Wraps the list of Request records under the JSON key requests.
 */
using System.Collections.Generic;

namespace Libs.RestApiLib.ResponseModels
{
	public class RequestsResponse
	{
		public List<Request> requests { get; set; }

	}
}
