// Stand-in for the app's web services: an ASP.NET Core minimal API on 127.0.0.1 with real behaviour over seed.json.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace StandIn.Server
{
    public static partial class Program
    {
        static JsonObject seed;

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, builder.Configuration["seed"] ?? "seed.json"))).AsObject();
            MapLogin(app);
            app.Run();
        }

        static JsonArray Accounts => seed["accounts"].AsArray();

        /// <summary>The seed account whose HTTP Basic credentials the request carries, or null.</summary>
        static JsonObject Authenticate(HttpRequest request, out bool known)
        {
            known = false;
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
            var account = Accounts.Select(a => a.AsObject()).FirstOrDefault(a => string.Equals((string)a["username"], pair[0], StringComparison.OrdinalIgnoreCase));
            known = account != null;
            return account != null && pair.Length == 2 && (string)account["password"] == pair[1] ? account : null;
        }

        static void MapLogin(WebApplication app)
        {
            app.MapGet("/mobile/login/", (HttpRequest request) =>
            {
                var account = Authenticate(request, out _);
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
                    ["AvailableAppShelves"] = account["availableAppShelves"]?.DeepClone() ?? new JsonArray(),
                    ["Users"] = account["users"].DeepClone(),
                });
            });
        }
    }
}
