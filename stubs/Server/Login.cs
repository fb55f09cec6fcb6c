// Stand-in for the app's web services: the mobile login.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static void MapLogin(WebApplication app)
        {
            app.MapGet("/mobile/login", (HttpRequest request) =>
            {
                var account = Authenticate(request);
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                if (account["maintenance"] is JsonObject maintenance)
                {
                    return Results.Json(maintenance, statusCode: 503);
                }
                if (account["blocked"] != null)
                {
                    return Results.Json(new JsonObject { ["Message"] = (string)account["blocked"] }, statusCode: 403);
                }
                if (account["faulty"] != null)
                {
                    return Results.Json(new JsonObject { ["Message"] = "An error has occurred.", ["ExceptionMessage"] = (string)account["faulty"] }, statusCode: 500);
                }
                return Results.Json(new JsonObject
                {
                    ["IBONumber"] = (int)account["ibo"],
                    ["PinLevel"] = (int)account["pinLevel"],
                    ["AvailableAppShelves"] = (string)account["availableAppShelves"] ?? "",
                    ["Users"] = account["users"].DeepClone(),
                });
            });
        }
    }
}
