// Stand-in for the live-chat SDK's chat service: visitors' chats with the agents of seed/chat.json (their status,
// departments and prepared replies); agents act through the operator commands under /chat/agents (README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StandIn.Server
{
    public static partial class Program
    {
        static readonly List<JsonObject> chatVisitors = new List<JsonObject>();
        static readonly JsonArray offlineMessages = new JsonArray();
        static readonly Dictionary<string, byte[]> chatFiles = new Dictionary<string, byte[]>();

        static JsonNode Chat => Seed("chat");

        static IEnumerable<JsonObject> ChatAgents => Chat["agents"].AsArray().Select(a => a.AsObject());

        static bool IsOnline(JsonObject agent) => (string)agent["status"] == "online";

        static JsonObject Served(string nick) => chatVisitors.LastOrDefault(v => (string)v["agent"] == nick);

        static JsonObject Say(JsonObject visitor, string type, JsonObject agent, string text)
        {
            var log = visitor["log"].AsArray();
            var entry = new JsonObject
            {
                ["seq"] = log.Count + 1, ["type"] = type, ["nick"] = (string)agent?["nick"] ?? "visitor",
                ["name"] = (string)(agent ?? visitor["profile"])["name"], ["text"] = text, ["ts"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
            log.Add(entry);
            return entry;
        }

        static void EndChat(JsonObject visitor)
        {
            if (visitor?["agent"] != null)
            {
                Say(visitor, "leave", ChatAgents.First(a => (string)a["nick"] == (string)visitor["agent"]), null);
                visitor["agent"] = null;
                visitor["agentTyping"] = false;
            }
        }

        static JsonObject ChatState(JsonObject visitor, int since)
        {
            var agent = ChatAgents.FirstOrDefault(a => (string)a["nick"] == (string)visitor["agent"]);
            var departments = Chat["departments"].AsArray().Select(d => (JsonNode)new JsonObject
            {
                ["id"] = (string)d["id"], ["name"] = (string)d["name"],
                ["status"] = ChatAgents.Any(a => IsOnline(a) && a["departments"].AsArray().Any(n => (string)n == (string)d["id"])) ? "online" : "offline",
            });
            return new JsonObject
            {
                ["account"] = ChatAgents.Any(IsOnline) ? "online" : "offline",
                ["departments"] = new JsonArray(departments.ToArray()),
                ["fileSending"] = Chat["fileSending"].DeepClone(),
                ["chatting"] = agent != null,
                ["agents"] = agent == null ? new JsonArray() : new JsonArray(new JsonObject
                {
                    ["nick"] = (string)agent["nick"], ["name"] = (string)agent["name"], ["avatar"] = (string)agent["avatar"],
                    ["typing"] = (bool)visitor["agentTyping"] || (int)visitor["pending"] > 0,
                }),
                ["log"] = new JsonArray(visitor["log"].AsArray().Where(e => (int)e["seq"] > since).Select(e => e.DeepClone()).ToArray()),
            };
        }

        static IResult Visiting(string id, Func<JsonObject, IResult> action)
        {
            lock (chatVisitors)
            {
                var visitor = chatVisitors.FirstOrDefault(v => (string)v["id"] == id);
                return visitor == null ? Results.NotFound() : action(visitor);
            }
        }

        static IResult Serving(string nick, Func<JsonObject, JsonObject, IResult> action)
        {
            lock (chatVisitors)
            {
                var agent = ChatAgents.FirstOrDefault(a => (string)a["nick"] == nick);
                var visitor = Served(nick);
                return agent == null ? Results.NotFound("No agent " + nick) : visitor == null ? Results.NotFound(nick + " is not in a chat") : action(agent, visitor);
            }
        }

        static async Task<JsonObject> Json(HttpRequest request) => (await JsonNode.ParseAsync(request.Body)).AsObject();

        static async Task<string> Text(HttpRequest request) => (await new StreamReader(request.Body).ReadToEndAsync()).Trim();

        static void MapChat(WebApplication app)
        {
            app.MapPost("/chat/visitors", () =>
            {
                lock (chatVisitors)
                {
                    var visitor = new JsonObject
                    {
                        ["id"] = "v" + (chatVisitors.Count + 1), ["profile"] = new JsonObject(), ["agent"] = null, ["typing"] = false,
                        ["agentTyping"] = false, ["pending"] = 0, ["transcript"] = null, ["log"] = new JsonArray(),
                    };
                    chatVisitors.Add(visitor);
                    return Results.Json(new JsonObject { ["id"] = (string)visitor["id"] });
                }
            });
            app.MapGet("/chat/visitors", () =>
            {
                lock (chatVisitors)
                {
                    return Results.Json(new JsonArray(chatVisitors.Select(v => v.DeepClone()).ToArray()));
                }
            });
            app.MapGet("/chat/visitors/{id}", (string id, int? since) => Visiting(id, v => Results.Json(ChatState(v, since ?? 0))));
            app.MapPost("/chat/visitors/{id}/profile", async (string id, HttpRequest request) =>
            {
                var profile = await Json(request);
                return Visiting(id, v =>
                {
                    v["profile"] = profile;
                    return Results.Ok();
                });
            });
            app.MapPost("/chat/visitors/{id}/messages", async (string id, HttpRequest request) =>
            {
                var message = await Json(request);
                return Visiting(id, v =>
                {
                    if (v["agent"] == null)
                    {
                        var department = (string)v["profile"]["department"];
                        var agent = ChatAgents.Where(IsOnline).FirstOrDefault(a => department == null || a["departments"].AsArray().Any(d => (string)d == department));
                        if (agent == null)
                        {
                            return Results.Json(new JsonObject { ["error"] = "No agent is online." }, statusCode: 409);
                        }
                        v["agent"] = (string)agent["nick"];
                        Say(v, "join", agent, null);
                    }
                    var entry = Say(v, "visitor", null, (string)message["text"]);
                    entry["cid"] = (string)message["cid"];
                    v["typing"] = false;
                    return Results.Json(new JsonObject { ["seq"] = (int)entry["seq"] });
                });
            });
            app.MapPost("/chat/visitors/{id}/typing", async (string id, HttpRequest request) =>
            {
                var typing = (bool)(await Json(request))["typing"];
                return Visiting(id, v =>
                {
                    v["typing"] = typing;
                    return Results.Ok();
                });
            });
            app.MapPost("/chat/visitors/{id}/end", (string id) => Visiting(id, v =>
            {
                EndChat(v);
                return Results.Ok();
            }));
            app.MapPost("/chat/visitors/{id}/transcript", async (string id, HttpRequest request) =>
            {
                var email = (string)(await Json(request))["email"];
                return Visiting(id, v =>
                {
                    if (email == null || !email.Contains('@'))
                    {
                        return Results.BadRequest();
                    }
                    v["transcript"] = email;
                    return Results.Json(new JsonObject { ["email"] = email, ["lines"] = v["log"].AsArray().Count });
                });
            });
            app.MapPost("/chat/offline", async (HttpRequest request) =>
            {
                var message = await Json(request);
                lock (chatVisitors)
                {
                    message["ts"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    offlineMessages.Add(message);
                    return Results.Json(new JsonObject { ["id"] = offlineMessages.Count });
                }
            });
            app.MapGet("/chat/offline", () =>
            {
                lock (chatVisitors)
                {
                    return Results.Json(offlineMessages.DeepClone());
                }
            });
            app.MapGet("/chat/files/{name}", (string name) =>
            {
                lock (chatVisitors)
                {
                    return chatFiles.TryGetValue(name, out var data) ? Results.Bytes(data, MimeType(name)) : Results.NotFound();
                }
            });

            app.MapPost("/chat/agents/{nick}/reply", async (string nick, HttpRequest request) =>
            {
                var text = await Text(request);
                return Serving(nick, (agent, visitor) =>
                {
                    if (text.StartsWith('#') && Chat["replies"][text.Substring(1)] is JsonNode prepared)
                    {
                        text = ((string)prepared).Replace("{visitor}", (string)visitor["profile"]["name"] ?? "there");
                    }
                    visitor["pending"] = (int)visitor["pending"] + 1;
                    Task.Delay((int)Chat["typingMs"]).ContinueWith(t =>
                    {
                        lock (chatVisitors)
                        {
                            visitor["pending"] = (int)visitor["pending"] - 1;
                            if ((string)visitor["agent"] == nick)
                            {
                                Say(visitor, "agent", agent, text);
                            }
                        }
                    });
                    return Results.Json(new JsonObject { ["visitor"] = (string)visitor["id"], ["text"] = text }, statusCode: 202);
                });
            });
            app.MapPost("/chat/agents/{nick}/typing", async (string nick, HttpRequest request) =>
            {
                var typing = await Text(request) != "off";
                return Serving(nick, (agent, visitor) =>
                {
                    visitor["agentTyping"] = typing;
                    return Results.Ok();
                });
            });
            app.MapPost("/chat/agents/{nick}/end", (string nick) => Serving(nick, (agent, visitor) =>
            {
                EndChat(visitor);
                return Results.Ok();
            }));
            app.MapPost("/chat/agents/{nick}/file", async (string nick, string name, HttpRequest request) =>
            {
                using var data = new MemoryStream();
                await request.Body.CopyToAsync(data);
                return Serving(nick, (agent, visitor) =>
                {
                    chatFiles[name] = data.ToArray();
                    Say(visitor, "file", agent, null)["file"] = new JsonObject
                    {
                        ["name"] = name, ["size"] = data.Length, ["mimeType"] = MimeType(name), ["url"] = "/chat/files/" + Uri.EscapeDataString(name),
                    };
                    return Results.Ok();
                });
            });
            app.MapPost("/chat/agents/{nick}/status", async (string nick, HttpRequest request) =>
            {
                var status = await Text(request);
                lock (chatVisitors)
                {
                    var agent = ChatAgents.FirstOrDefault(a => (string)a["nick"] == nick);
                    if (agent == null || status != "online" && status != "offline")
                    {
                        return Results.NotFound();
                    }
                    agent["status"] = status;
                    return Results.Ok();
                }
            });
        }

        static string MimeType(string name) => Path.GetExtension(name).ToLowerInvariant() switch
        {
            ".txt" => "text/plain",
            ".png" => "image/png",
            ".jpg" => "image/jpeg",
            ".pdf" => "application/pdf",
            _ => "application/octet-stream",
        };
    }
}
