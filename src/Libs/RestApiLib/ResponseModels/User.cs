/*
 * One user account as returned by the API and nested in AuthResponse. Newtonsoft.Json maps each
 * JSON key onto the property of the same name, and any key that is absent leaves its property at
 * the default.
 */
using Newtonsoft.Json;

namespace Libs.RestApiLib.ResponseModels
{
	public class User
	{
		public int user_id { get; set; }

		public string user_login { get; set; }

		public string user_password { get; set; }

		public string user_hash { get; set; }

		public string ip_address { get; set; }

		public int type { get; set; }

		public string public_name { get; set; }

		public string public_address { get; set; }

		public string public_phone { get; set; }

		public string public_email { get; set; }

		public string public_site { get; set; }

		public string public_activity { get; set; }

		/// <summary>
		/// Work times and weekdays stay as the API's raw strings; nothing here parses them.
		/// </summary>
		public string public_worktime_start { get; set; }

		public string public_worktime_end { get; set; }

		public string public_weekday_start { get; set; }

		public string public_weekday_end { get; set; }

		public string private_name { get; set; }

		public string private_address { get; set; }

		public string private_director { get; set; }

		public string private_phone { get; set; }

		public string discount_text { get; set; }

		public string banner { get; set; }

		public string social_uid { get; set; }

		public string email { get; set; }

		/// <summary>
		/// is_admin and is_blocked go through StringToBoolConverter, not the default bool reading.
		/// </summary>
		[JsonConverter(typeof(StringToBoolConverter))]
		public bool is_admin { get; set; }

		[JsonConverter(typeof(StringToBoolConverter))]
		public bool is_blocked { get; set; }
	}
}
