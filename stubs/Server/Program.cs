// Stand-in for the app's web services: an ASP.NET Core minimal API on 127.0.0.1 with real behaviour over the seed data
// in seed/. Each area of the app's services maps its endpoints in a Map* method of its own file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        static readonly Dictionary<string, JsonNode> seeds = new Dictionary<string, JsonNode>();

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            foreach (var map in typeof(Program).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.Name.StartsWith("Map")))
            {
                map.Invoke(null, new object[] { app });
            }
            app.Run();
        }

        /// <summary>One seed file of seed/, read once and then kept (and changed) in memory.</summary>
        static JsonNode Seed(string name)
        {
            lock (seeds)
            {
                if (!seeds.TryGetValue(name, out var node))
                {
                    seeds[name] = node = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed", name + ".json")));
                }
                return node;
            }
        }

        static JsonArray Accounts => Seed("accounts")["accounts"].AsArray();

        /// <summary>The seed account whose HTTP Basic credentials the request carries, or null.</summary>
        static JsonObject Authenticate(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
            var account = Accounts.Select(a => a.AsObject()).FirstOrDefault(a => string.Equals((string)a["username"], pair[0], StringComparison.OrdinalIgnoreCase));
            return account != null && pair.Length == 2 && (string)account["password"] == pair[1] ? account : null;
        }
    }
}
