// Stand-in for the app's web host: the plain pages of the hybrid sections, one per section and tab, and the partner pop-up page.
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static void MapHybrid(WebApplication app)
        {
            app.MapGet("/hybrid/{section}", (string section, int? tab) =>
            {
                var found = Seed("hybrid")["sections"][section.ToLowerInvariant()];
                var page = found?["tabs"].AsArray().ElementAtOrDefault(tab ?? 0);
                if (page == null)
                {
                    return HybridPage("Not found", WebUtility.HtmlEncode("No page " + section + " tab " + tab), null, 404);
                }
                return HybridPage((string)found["title"] + " - " + (string)page["name"], WebUtility.HtmlEncode((string)page["text"]), page["links"]?.AsObject(), 200);
            });
            app.MapGet("/partner/popup", () =>
            {
                var partner = Seed("hybrid")["partner"];
                var buttons = string.Concat(partner["buttons"].AsObject().Select(b => "<button onclick='qualenia.postMessage(JSON.stringify({type: \"" + (string)b.Value + "\"}))'>" + WebUtility.HtmlEncode(b.Key) + "</button>"));
                return HybridPage((string)partner["title"], (string)partner["text"] + buttons, null, 200);
            });
        }

        static IResult HybridPage(string title, string text, JsonObject links, int status)
        {
            var anchors = string.Concat((links ?? new JsonObject()).Select(l => "<p><a href=\"" + WebUtility.HtmlEncode((string)l.Value) + "\">" + WebUtility.HtmlEncode(l.Key) + "</a></p>"));
            return Results.Content("<!DOCTYPE html><html><head><title>" + WebUtility.HtmlEncode(title) + "</title></head><body><h1>" + WebUtility.HtmlEncode(title)
                + "</h1><p>" + text + "</p>" + anchors + "</body></html>", "text/html; charset=utf-8", null, status);
        }
    }
}
