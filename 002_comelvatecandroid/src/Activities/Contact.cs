/*
 * Holds a contact's email, name and phone, which Json.NET reads and writes under the lower-case
 * JSON keys email, name and phone.
 */
using Newtonsoft.Json;

namespace com.elvatec.android.Activities
{
	public class Contact
	{
		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }
	}
}
