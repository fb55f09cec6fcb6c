// Stand-in for the app's web services: the community — accepting its terms, and posts with their images and rotations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static readonly Dictionary<int, byte[]> postImages = new Dictionary<int, byte[]>();

        static JsonNode Community => Seed("community");

        static void MapCommunity(WebApplication app)
        {
            app.MapPut("/community/3.2/profile/accepttos", (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                lock (Community)
                {
                    var accepted = Community["acceptedTos"].AsArray();
                    if (!accepted.Any(n => (int)n == (int)account["ibo"]))
                    {
                        accepted.Add((int)account["ibo"]);
                    }
                }
                return Results.Ok();
            });
            app.MapPost("/community/3.2/feed", async (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                if (!request.HasFormContentType)
                {
                    return Results.Text("A post is sent as a form.", statusCode: 415);
                }
                var form = await request.ReadFormAsync();
                var rotations = JsonNode.Parse(form["rotations"].FirstOrDefault() ?? "[]").AsArray().Select(n => (int)n).ToList();
                var images = new List<(byte[] data, (int width, int height)? size)>();
                foreach (var file in form.Files)
                {
                    using var data = new MemoryStream();
                    await file.CopyToAsync(data);
                    images.Add((data.ToArray(), JpegSize(data.ToArray())));
                }
                var message = form["message"].FirstOrDefault();
                lock (Community)
                {
                    var posts = Community["posts"].AsArray();
                    var parent = form["parentPostId"].FirstOrDefault();
                    var refusal = !Community["acceptedTos"].AsArray().Any(n => (int)n == (int)account["ibo"]) ? (403, "Accept the community terms first.")
                        : rotations.Count != images.Count ? (400, "One rotation is needed for each image.")
                        : images.Any(i => i.size == null) ? (415, "Images are sent as JPEG.")
                        : string.IsNullOrWhiteSpace(message) && images.Count == 0 ? (400, "A post needs a message or an image.")
                        : parent != null && !posts.Any(p => p["PostId"].ToString() == parent) ? (404, "Unknown parent post.")
                        : (0, null);
                    if (refusal.Item2 != null)
                    {
                        return Results.Text(refusal.Item2, statusCode: refusal.Item1);
                    }
                    var stored = new JsonArray();
                    for (var i = 0; i < images.Count; i++)
                    {
                        var id = postImages.Count + 1;
                        postImages[id] = images[i].data;
                        stored.Add(new JsonObject { ["ImageId"] = id, ["Width"] = images[i].size.Value.width, ["Height"] = images[i].size.Value.height, ["Rotation"] = rotations[i], ["Length"] = images[i].data.Length });
                    }
                    var post = new JsonObject
                    {
                        ["PostId"] = posts.Select(p => (int)p["PostId"]).DefaultIfEmpty(0).Max() + 1,
                        ["AuthorIBO"] = (int)account["ibo"],
                        ["Message"] = message,
                        ["ParentPostId"] = parent == null ? null : int.Parse(parent),
                        ["TargetUserId"] = form["targetUserId"].FirstOrDefault() is string target ? int.Parse(target) : null,
                        ["Created"] = DateTime.UtcNow.ToString("o"),
                        ["Images"] = stored,
                    };
                    posts.Add(post);
                    return Results.Json(post);
                }
            });
        }

        /// <summary>Width and height from a JPEG's frame header, or null when the data is not a JPEG.</summary>
        static (int width, int height)? JpegSize(byte[] data)
        {
            for (var at = 2; data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8 && at + 8 < data.Length && data[at] == 0xFF; at += 2 + (data[at + 2] << 8 | data[at + 3]))
            {
                var marker = data[at + 1];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    return (data[at + 7] << 8 | data[at + 8], data[at + 5] << 8 | data[at + 6]);
                }
            }
            return null;
        }
    }
}
