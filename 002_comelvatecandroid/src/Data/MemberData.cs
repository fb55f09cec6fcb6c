/*
 * Performs login against Utils.MOBILE_LOGIN_URL instead of ApiRoot. It sends HTTP Basic
 * credentials taken from the stored login settings and parses application/json replies with the
 * inherited deserializer.
 */
using System;
using System.Threading.Tasks;
using Android.Util;
using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using RestSharp;

namespace com.elvatec.android.Data
{
	public class MemberData : BaseData
	{
		protected override string ApiRoot => Utils.APP_PROFILE_WEB;

		public async Task<IRestResponse<LoginDto>> Login()
		{
			try
			{
				var wrappedClient = new WrappedRestClient(Utils.MOBILE_LOGIN_URL, 300);
				Log.Debug("LOGIN URL", wrappedClient.BaseUrl.AbsoluteUri);
				wrappedClient.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(MasterClass._settingsHandler.LoginSettings.Username, MasterClass._settingsHandler.LoginSettings.Password);
				wrappedClient.AddHandler("application/json", deserializer);

				var request = GetRequest("/", Method.GET);
				Console.WriteLine("login: " + request.Resource);
				// The call is synchronous, and the response is returned whatever its status, so
				// callers must check ResponseStatus and StatusCode themselves.
				var response = wrappedClient.Execute<LoginDto>(request);
				Console.WriteLine("result:" + response.ResponseStatus + response.ErrorMessage);
				Console.WriteLine(wrappedClient.BaseUrl);
				return response;
			}
			catch (Exception ex)
			{
				Console.WriteLine("ERROR:" + ex);
				var resp =new RestResponse<LoginDto>();
				resp.ResponseStatus = ResponseStatus.Error;
				return resp;

			}
		}


	}
}
