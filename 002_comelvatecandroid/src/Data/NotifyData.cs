/*
 * Calls the notification API to fetch messages, register or unregister a device, and read settings
 * categories. Each method returns the raw RestSharp response without checking its status, so
 * callers handle errors. None of them takes a cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using com.elvatec.android.Dto;
using RestSharp;

namespace com.elvatec.android.Data
{
	public class NotifyData : BaseData
	{
		protected override string ApiRoot => Utils.APP_NOTIFY_WEB_API;

		public async Task<IRestResponse<List<MessageDto>>> Messages(int? id = null)
		{
			// With an id the path becomes /messages/{id}, so id 5 gives /messages/5; with no id it
			// is /messages.
			var request = GetRequest("/messages" + (id.HasValue ? "/" + id.ToString() : ""), Method.GET);

			return await GetClient(300).ExecuteTaskAsync<List<MessageDto>>(request);
		}

		public async Task<IRestResponse<RegisterResponseDto>> Register(RegisterDto dto)
		{
			Console.WriteLine("REGISTER NOTIFY!!");
			var request	= GetRequest("/register", Method.POST);

			request.AddBody(dto);

			return await GetClient(300).ExecuteTaskAsync<RegisterResponseDto>(request);
		}

		public async Task<IRestResponse<List<CategoryDto>>> Settings()
		{
			var request = GetRequest("/settings", Method.GET);

			return await GetClient(300).ExecuteTaskAsync<List<CategoryDto>>(request);
		}

		public async Task<IRestResponse> Unregister(string deviceId)
		{
			var request = GetRequest("/unregister", Method.DELETE);

			// The device id is the only parameter sent with the DELETE.
			request.AddParameter("deviceId", deviceId);

			return await GetClient(300).ExecuteTaskAsync(request);
		}
	}
}
