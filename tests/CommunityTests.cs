/*
 * Signs in as the member and posts through the app's community client, using image files written
 * on the fly. A post must fail until the terms are accepted. The stored result then shows how each
 * image was scaled and rotated, and how a reply links to its parent.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using com.elvatec.android;
using com.elvatec.android.Dto;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    [Collection("device")]
    public class CommunityTests
    {
        /// <summary>An image file written through the platform's encoder; a JPEG may carry an EXIF orientation.</summary>
        static string Image(int width, int height, Bitmap.CompressFormat format, byte orientation = 0)
        {
            using var encoded = new MemoryStream();
            Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888).Compress(format, 90, encoded);
            var bytes = encoded.ToArray().ToList();
            if (orientation != 0)
            {
                // Only when an orientation is asked for, a fixed block carrying it is inserted at
                // offset 2, right after the encoder's first two bytes. The PNG here is written
                // without one.
                bytes.InsertRange(2, new byte[] { 0xFF, 0xE1, 0, 34, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0, (byte)'M', (byte)'M', 0, 42, 0, 0, 0, 8, 0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, orientation, 0, 0, 0, 0, 0, 0 });
            }
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "community-" + System.Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(path, bytes.ToArray());
            return path;
        }

        [Fact]
        public async Task PostArrivesWithSampledJpegImagesAndRotationsOnceTermsAreAccepted()
        {
            Clients.SignIn("member");
            var community = MasterClass._communityData;
            Assert.Contains("Community Terms of Use", MasterClass._settingsHandler.GetCommunityTOS());
            var post = new CreatePostDto { Message = "Our meeting", Images = new List<string> { Image(2048, 1536, Bitmap.CompressFormat.Jpeg, 6), Image(600, 400, Bitmap.CompressFormat.Png) } };
            // Before AcceptToS the server answers Forbidden, and the same post is sent again after
            // accepting.
            Assert.Equal(HttpStatusCode.Forbidden, (await community.Post(post)).StatusCode);

            await community.AcceptToS(11, CancellationToken.None);
            var response = await community.Post(post);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var stored = JObject.Parse(response.Content);
            Assert.Equal("Our meeting", (string)stored["Message"]);
            // The 2048x1536 JPEG with orientation 6 is stored halved on each side, as 1024x768,
            // with rotation 90. The 600x400 PNG keeps its size and rotation 0.
            Assert.Equal(new[] { "1024x768@90", "600x400@0" }, stored["Images"].Select(i => i["Width"] + "x" + i["Height"] + "@" + i["Rotation"]));

            // A reply names its parent by PostId and a target user, and it may carry no images.
            var reply = JObject.Parse((await community.Post(new CreatePostDto { Message = "Great night", Images = new List<string>(), ParentPostId = (int)stored["PostId"], TargetUserId = 51 })).Content);
            Assert.Equal(((int)stored["PostId"], 51), ((int)reply["ParentPostId"], (int)reply["TargetUserId"]));
            Assert.Empty(reply["Images"]);
        }
    }
}
