/*
 * Lets RestSharp parse JSON with Json.NET; any parse failure is swallowed and yields default(T),
 * which is null for reference types.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;

namespace com.elvatec.android.Data
{
	public class JsonNetDeserializer : IDeserializer
	{
        public string DateFormat { get; set; }
        public string Namespace { get; set; }
        public string RootElement { get; set; }

        public T Deserialize<T>(IRestResponse response)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(response.Content);
			}
			catch
			{
				return default(T);
			}
		}
	}
}
