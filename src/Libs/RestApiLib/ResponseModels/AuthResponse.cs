/*
 * Auth reply: an API key and a User, with JSON keys taken from StringConstants.
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
	public class AuthResponse
	{
		[JsonProperty(StringConstants.XApiKey)]
		public string XApiKey { get; set; }
		[JsonProperty(StringConstants.User)]
		public User user { get; set; }
	}
}
