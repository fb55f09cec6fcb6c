/*
 * Sends community requests under the fixed root /community/3.2: accepting the terms of service and
 * creating feed posts. Post turns each image path into a sampled JPEG upload, sends a JSON list of
 * the images' EXIF rotations, and adds the message and the optional parent-post and target-user
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using RestSharp;

namespace com.elvatec.android.Data
{
	public class CommunityData : BaseData
	{
		protected override string ApiRoot => "/community/3.2";

		public async Task AcceptToS(int userId, CancellationToken cancelToken)
		{
			var request = GetRequest("/profile/accepttos", Method.PUT);

			// The response is discarded, so the caller learns nothing of the status.
			await GetClient(300).ExecuteTaskAsync(request, cancelToken);
		}

		public async Task<IRestResponse> Post(CreatePostDto dto)
		{
			var request	= GetRequest("/feed", Method.POST);
			var rotations = new List<int>();

			// add images
			foreach (var path in dto.Images)
			{
				using (var bitmap = await BitmapHandler.LoadSampledBitmap(path, 1024, CancellationToken.None, 1, false))
				{
					using (var ms = new System.IO.MemoryStream())
					{
						await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 95, ms);
						// The file and its rotation are added in the same loop step, so the nth
						// rotation in the JSON list belongs to the nth uploaded file.
						request.AddFile("faux.jpg", ms.ToArray(), "faux.jpg", "image/jpeg");
					}
					rotations.Add(BitmapHandler.GetExifRotation(path));
				}
			}

			request.AddParameter("rotations", JsonConvert.SerializeObject(rotations));

			// add other posting data
			request.AddParameter("message"		 , dto.Message);

			if (dto.ParentPostId.HasValue)
				request.AddParameter("parentPostId"	 , dto.ParentPostId.ToString());

			if (dto.TargetUserId.HasValue)
				request.AddParameter("targetUserId"	 , dto.TargetUserId.ToString());

			// Unlike the other calls, this uses GetClient(0), passes no cancellation token and
			// returns the raw response without checking its status.
			return await GetClient(0).ExecuteTaskAsync(request);
		}
	}
}
