// Stand-in for the app's web services: the home screen's banner feed (with its images and banner pages), the account issues and the account extra data.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static void MapHome(WebApplication app)
        {
            app.MapGet("/banner", (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                var feed = Seed("home")["feeds"][(string)account["region"] ?? ""];
                if (feed == null)
                {
                    return Results.NotFound();
                }
                var root = request.Scheme + "://" + request.Host;
                var answer = feed.DeepClone();
                foreach (var banner in answer["Banners"].AsArray())
                {
                    banner["Data"]["Image"] = root + "/banner/images/" + (string)banner["Data"]["Image"];
                    banner["Data"]["Link"] = root + "/banner/" + (int)banner["FeedId"];
                }
                return Results.Json(answer);
            });
            app.MapGet("/banner/images/{name}", (string name) =>
            {
                var path = Path.Combine(AppContext.BaseDirectory, "www", "banner", Path.GetFileName(name));
                return File.Exists(path) ? Results.File(path, "image/png") : Results.NotFound();
            });
            app.MapGet("/banner/{feedId:int}", (int feedId) =>
            {
                var banner = Seed("home")["feeds"].AsObject().SelectMany(f => f.Value["Banners"].AsArray()).FirstOrDefault(b => (int)b["FeedId"] == feedId);
                return banner == null ? Results.NotFound() : HybridPage((string)banner["Title"], WebUtility.HtmlEncode((string)banner["Data"]["Text"]), null, 200);
            });
            app.MapGet("/profile/api/issue", (HttpRequest request) =>
            {
                var account = Authenticate(request);
                return account == null ? Results.Unauthorized() : Results.Json(Seed("home")["issues"][(string)account["username"]] ?? new JsonArray());
            });
            app.MapGet("/profile/issues", () => HybridPage("Account issues", "Renew your membership or update your account to clear these issues.", null, 200));
            app.MapGet("/auth/mobile/accountExtraData", (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                var extra = Seed("home")["extraData"][(string)account["username"]];
                return Results.Json(new JsonObject
                {
                    ["MgmtAccessLevel"] = (string)extra?["MgmtAccessLevel"] ?? "",
                    ["AvailableAppShelves"] = (string)extra?["AvailableAppShelves"] ?? (string)account["availableAppShelves"] ?? "",
                    ["EnabledAppShelves"] = (string)extra?["EnabledAppShelves"] ?? (string)account["availableAppShelves"] ?? "",
                });
            });
        }
    }
}
