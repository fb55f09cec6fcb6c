// Stand-in for the app's media hosts: the Digital Delivery store page (its items queue through the app's bridge), vzaar
// downloads checked against the signed token, and Azure paths; the media bytes are made at start (silent MP3 frames, an
// MP4 box), 16 000 bytes a second.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static void MapMedia(WebApplication app)
        {
            var items = Seed("media")["items"].AsArray().Select(i => i.AsObject()).ToList();
            var files = items.Where(i => i["seconds"] != null).ToDictionary(i => (string)i["sku"], i => MediaBytes((string)i["type"] == "Video", (int)i["seconds"]));
            app.MapGet("/hybrid/digitaldeliveryv2", (HttpRequest request, int? tab) =>
            {
                var section = Seed("hybrid")["sections"]["digitaldeliveryv2"];
                var page = section["tabs"].AsArray().ElementAtOrDefault(tab ?? 0);
                if (page == null)
                {
                    return HybridPage("Not found", "No page digitaldeliveryv2 tab " + tab, null, 404);
                }
                var store = tab != 1 ? "" : "<script>var downloads={};function bsmDownload(d){downloads[d.stockId]=d.status;return d.status;}</script>" + string.Concat(items.Select(i =>
                {
                    var item = i.DeepClone().AsObject();
                    item.Remove("seconds");
                    if (item["azurePath"] != null)
                    {
                        item["azurePath"] = request.Scheme + "://" + request.Host + (string)item["azurePath"];
                    }
                    var post = WebUtility.HtmlEncode("qualenia.postMessage(JSON.stringify({type:\"download\",item:" + item.ToJsonString() + "}))");
                    return "<p>" + WebUtility.HtmlEncode((string)i["title"] + " (" + (string)i["sku"] + ")") + " <button onclick=\"" + post + "\">Download</button></p>";
                }));
                return HybridPage((string)section["title"] + " - " + (string)page["name"], WebUtility.HtmlEncode((string)page["text"]) + store, page["links"]?.AsObject(), 200);
            });
            app.MapGet("/{id}/download", (string id, string uss_token) =>
            {
                var item = items.FirstOrDefault(i => (string)i["vzaarId"] == id);
                if (item == null || !files.TryGetValue((string)item["sku"], out var bytes))
                {
                    return Results.NotFound();
                }
                var token = (uss_token ?? "").Split('.');
                var key = (string)Seed("media")["vzaarKey"];
                var signed = token.Length == 3 && token[0] == "2" && DateTime.TryParseExact(token[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiry)
                    && expiry > DateTime.Now && expiry <= DateTime.Now.AddHours(24).AddMinutes(1)
                    && token[2] == Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(id + ":" + key + ":" + token[1]))).ToLowerInvariant();
                return signed ? Results.Bytes(bytes, (string)item["type"] == "Video" ? "video/mp4" : "audio/mpeg") : Results.StatusCode(403);
            }).RequireHost("view.vzaar.com");
            app.MapGet("/media/azure/{file}", (string file) =>
                files.TryGetValue(file.Split('.')[0], out var bytes) ? Results.Bytes(bytes, file.EndsWith(".mp4") ? "video/mp4" : "audio/mpeg") : Results.NotFound());
        }

        static byte[] MediaBytes(bool video, int seconds)
        {
            var bytes = new byte[seconds * 16000];
            if (video)
            {
                var boxes = new byte[] { 0, 0, 0, 24, (byte)'f', (byte)'t', (byte)'y', (byte)'p', (byte)'i', (byte)'s', (byte)'o', (byte)'m', 0, 0, 2, 0, (byte)'i', (byte)'s', (byte)'o', (byte)'m', (byte)'m', (byte)'p', (byte)'4', (byte)'1' };
                boxes.CopyTo(bytes, 0);
                var mdat = bytes.Length - boxes.Length;
                new byte[] { (byte)(mdat >> 24), (byte)(mdat >> 16), (byte)(mdat >> 8), (byte)mdat, (byte)'m', (byte)'d', (byte)'a', (byte)'t' }.CopyTo(bytes, boxes.Length);
                return bytes;
            }
            for (var frame = 0; frame + 4 <= bytes.Length; frame += 417)
            {
                new byte[] { 0xFF, 0xFB, 0x90, 0xC4 }.CopyTo(bytes, frame);
            }
            return bytes;
        }
    }
}
