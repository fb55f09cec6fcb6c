// Stand-in for the app's web services: notifications — each account's messages, the topic catalogue, and device registrations.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static readonly JsonObject devices = new JsonObject();

        static JsonNode Notify => Seed("notify");

        static JsonNode Box(JsonObject account) => account == null ? null : Notify["accounts"][((string)account["username"]).ToLowerInvariant()];

        static IResult Messages(HttpRequest request, Func<JsonNode, bool> which)
        {
            var account = Authenticate(request);
            if (account == null)
            {
                return Results.Unauthorized();
            }
            var box = Box(account);
            if (box?["unavailable"] is JsonObject unavailable)
            {
                return Results.Json(unavailable, statusCode: 503);
            }
            var messages = (box?["messages"]?.AsArray() ?? new JsonArray()).Where(which)
                .OrderByDescending(m => DateTime.Parse((string)m["Model"]["date"]))
                .Select(m => new JsonObject { ["MessageId"] = (int)m["MessageId"], ["IsRead"] = false, ["Model"] = m["Model"].DeepClone() });
            return Results.Json(new JsonArray(messages.ToArray<JsonNode>()));
        }

        static void MapNotify(WebApplication app)
        {
            app.MapGet("/notify/messages", (HttpRequest request) => Messages(request, m => true));
            app.MapGet("/notify/messages/{id:int}", (HttpRequest request, int id) => Messages(request, m => (int)m["MessageId"] == id));
            app.MapGet("/notify/settings", () => Results.Json(Notify["categories"]));
            app.MapPost("/notify/register", async (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (Box(account)?["unavailable"] is JsonObject unavailable)
                {
                    return Results.Json(unavailable, statusCode: 503);
                }
                var dto = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                if (dto == null || (string)dto["Platform"] != "android")
                {
                    return Results.BadRequest();
                }
                lock (devices)
                {
                    var id = (string)dto["DeviceId"];
                    if (id == null || !devices.ContainsKey(id))
                    {
                        id = Guid.NewGuid().ToString("N");
                    }
                    devices[id] = new JsonObject { ["username"] = (string)account?["username"], ["RegistrationId"] = (string)dto["RegistrationId"], ["Tags"] = dto["Tags"]?.DeepClone() };
                    return Results.Json(new JsonObject { ["DeviceID"] = id });
                }
            });
            app.MapDelete("/notify/unregister", (string deviceId) =>
            {
                lock (devices)
                {
                    return deviceId != null && devices.Remove(deviceId) ? Results.Ok() : Results.NotFound();
                }
            });
        }
    }
}
