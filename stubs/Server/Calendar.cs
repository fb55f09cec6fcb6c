// Stand-in for the app's web services: the calendar — meetings per month, my and shared meetings, sharing lists, the legs
// and groups of a meeting, address checks.
using System;
using System.Collections.Generic;
using System.Globalization;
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
        static readonly string[] meetingFields = { "EventTypeID", "EventName", "StartDate", "EndDate", "Facility", "Host", "Speaker", "Notes", "WebCast", "Pin" };

        static JsonNode Calendar => Seed("calendar");

        static JsonArray Meetings => Calendar["events"].AsArray();

        static JsonArray MeetingShares => Calendar["shares"].AsArray();

        static void MapCalendar(WebApplication app)
        {
            var month = app.MapGroup("/calendar/calendarmonth");
            month.MapPost("/addmeetingverified", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                if (string.IsNullOrWhiteSpace((string)body?["EventName"]) || body["StartDate"] == null)
                {
                    return Results.Text("A meeting needs a name and a start date.", statusCode: 400);
                }
                var meeting = new JsonObject
                {
                    ["EventId"] = Meetings.Select(e => (int)e["EventId"]).DefaultIfEmpty(0).Max() + 1,
                    ["CreatorIBO"] = ibo,
                    ["CreatorPin"] = (int)me["pinLevel"],
                    ["Legs"] = new JsonArray(),
                };
                FillMeeting(meeting, body);
                Meetings.Add(meeting);
                return Results.Json(new JsonObject { ["EventID"] = (int)meeting["EventId"] });
            }));
            month.MapPost("/updatemeeting", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var meeting = EventById((int?)body?["EventID"] ?? 0);
                var denied = OwnMeeting(meeting, ibo);
                if (denied == null)
                {
                    FillMeeting(meeting, body);
                }
                return denied ?? Results.Ok();
            }));
            month.MapGet("/getOrgEvent", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var e = EventById(IntArg(arg("EventId")));
                return e != null && (e["CreatorIBO"] == null || (int)e["CreatorIBO"] == ibo) ? Results.Json(EventView(e)) : Results.NotFound();
            }));
            month.MapGet("/getcalendar", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var flags = IntArg(arg("eventTypeFlags"));
                var state = arg("state");
                var zip = arg("zip");
                var origin = zip == null ? null : Calendar["streets"].AsArray().FirstOrDefault(s => (string)s["Zip"] == zip);
                if (zip != null && origin == null)
                {
                    return Results.Text("Unknown zip code " + zip, statusCode: 400);
                }
                var list = new JsonArray();
                foreach (var e in InMonth(Meetings.Select(n => n.AsObject()), arg).Where(e => (e["CreatorIBO"] == null || (int)e["CreatorIBO"] == ibo) && (flags & (int)e["EventTypeID"]) != 0))
                {
                    var address = e["Address"];
                    var miles = origin == null || address?["Latitude"] == null ? 0 : Miles(origin, address);
                    if (address == null || (state == null || state == "ALL" || (string)address["State"] == state) && (origin == null || miles <= double.Parse(arg("distanceFromZip"), CultureInfo.InvariantCulture)))
                    {
                        list.Add(EventView(e, null, Math.Round(miles, 1)));
                    }
                }
                return Results.Json(list);
            }));
            month.MapGet("/getmymeetings", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
                Results.Json(new JsonArray(InMonth(Meetings.Select(n => n.AsObject()).Where(e => (int?)e["CreatorIBO"] == ibo), arg).Select(e => (JsonNode)EventView(e)).ToArray()))));
            month.MapGet("/getsharedmeetings", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
                Results.Json(new JsonArray(SharedWith(ibo).Where(s => InMonth(new[] { EventById((int)s["EventId"]) }, arg).Any()).Select(s => (JsonNode)EventView(EventById((int)s["EventId"]), s)).ToArray()))));
            month.MapGet("/getSharedMeetingsByEventID", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var share = SharedWith(ibo).FirstOrDefault(s => (int)s["EventId"] == IntArg(arg("EventId")));
                return share == null ? Results.NotFound() : Results.Json(EventView(EventById((int)share["EventId"]), share));
            }));
            month.MapPost("/updateevent", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var meeting = EventById(IntArg(arg("eventID")));
                var shareId = IntArg(arg("diamondListId"));
                var update = arg("update");
                if (shareId == -1)
                {
                    var denied = OwnMeeting(meeting, ibo) ?? (update == "D" ? null : Results.Text("Only D applies to a whole meeting.", statusCode: 400));
                    if (denied == null)
                    {
                        Meetings.Remove(meeting);
                        MeetingShares.Where(s => (int)s["EventId"] == (int)meeting["EventId"]).ToList().ForEach(s => MeetingShares.Remove(s));
                    }
                    return denied ?? Results.Ok();
                }
                var share = MeetingShares.FirstOrDefault(s => (int)s["DiamondListID"] == shareId && meeting != null && (int)s["EventId"] == (int)meeting["EventId"]);
                if (share == null || (int)share["ViewingIBO"] != ibo && OwnMeeting(meeting, ibo) != null)
                {
                    return share == null ? Results.NotFound() : Results.Text("Not your meeting", statusCode: 403);
                }
                if (update == "D")
                {
                    MeetingShares.Remove(share);
                }
                else
                {
                    share["Status"] = update;
                }
                return Results.Ok();
            }));
            month.MapPost("/rejectevent", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var share = SharedWith(ibo).FirstOrDefault(s => (int)s["DiamondListID"] == IntArg(arg("diamondListId")));
                if (share != null)
                {
                    share["Status"] = "R";
                }
                return share == null ? Results.NotFound() : Results.Ok();
            }));
            month.MapGet("/getsharedlist", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var meeting = EventById(IntArg(arg("eventID")));
                return OwnMeeting(meeting, ibo) ?? Results.Json(new JsonArray(CalendarList("diamonds", ibo).Select(d =>
                {
                    var share = MeetingShares.FirstOrDefault(s => (int)s["EventId"] == (int)meeting["EventId"] && (int)s["ViewingIBO"] == (int)d["IBONumber"]);
                    return (JsonNode)new JsonObject { ["DiamondListID"] = (int?)share?["DiamondListID"] ?? 0, ["IBONumber"] = (int)d["IBONumber"], ["Name"] = (string)d["Name"], ["Shared"] = share != null };
                }).ToArray()));
            }));
            month.MapPost("/updatesharinglist_single", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
            {
                var meeting = EventById(IntArg(arg("EventID")));
                var viewer = IntArg(arg("ViewingIBO"));
                if (OwnMeeting(meeting, ibo) != null || !CalendarList("diamonds", ibo).Any(d => (int)d["IBONumber"] == viewer))
                {
                    return Results.Text("-2");
                }
                var share = MeetingShares.FirstOrDefault(s => (int)s["EventId"] == (int)meeting["EventId"] && (int)s["ViewingIBO"] == viewer);
                if (!bool.Parse(arg("View")))
                {
                    MeetingShares.Remove(share);
                    return Results.Text("0");
                }
                if (share == null)
                {
                    MeetingShares.Add(share = new JsonObject { ["DiamondListID"] = MeetingShares.Select(s => (int)s["DiamondListID"]).DefaultIfEmpty(0).Max() + 1, ["EventId"] = (int)meeting["EventId"], ["ViewingIBO"] = viewer });
                }
                share.AsObject().Remove("Status");
                return Results.Text(((int)share["DiamondListID"]).ToString());
            }));
            month.MapGet("/getEventLegsAndAllGroups", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
                OwnMeeting(EventById(IntArg(arg("eventId"))), ibo) ?? Results.Json(LegsModel(ibo, EventById(IntArg(arg("eventId"))), null))));
            month.MapGet("/searchLegs", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
                OwnMeeting(EventById(IntArg(arg("eventId"))), ibo) ?? Results.Json(LegsModel(ibo, EventById(IntArg(arg("eventId"))), arg("searchTerm") ?? ""))));
            month.MapPut("/meetingLegList_addLeg", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) => EditLegs(ibo, body, true, false)));
            month.MapPut("/meetingLegList_addGroup", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) => EditLegs(ibo, body, true, true)));
            month.MapDelete("/meetingLegList_removeLeg", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) => EditLegs(ibo, body, false, false)));
            month.MapDelete("/meetingLegList_removeGroup", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) => EditLegs(ibo, body, false, true)));
            month.MapGet("/verifyaddress", (HttpRequest r) => OnCalendar(r, (ibo, me, arg, body) =>
                Results.Json(VerifiedAddress(arg("street1"), arg("street2"), arg("city"), arg("state"), arg("zip"), arg("country")))));
        }

        /// <summary>Runs a calendar call for the signed-in account with its query/form values and JSON body, one call at a time.</summary>
        static async Task<IResult> OnCalendar(HttpRequest request, Func<int, JsonObject, Func<string, string>, JsonObject, IResult> handle)
        {
            var account = Authenticate(request);
            if (account == null)
            {
                return Results.Unauthorized();
            }
            var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
            var text = request.HasJsonContentType() ? await new StreamReader(request.Body).ReadToEndAsync() : "";
            var body = text.Length == 0 ? null : JsonNode.Parse(text, new JsonNodeOptions { PropertyNameCaseInsensitive = true }) as JsonObject;
            string Arg(string name) => request.Query.TryGetValue(name, out var value) || form != null && form.TryGetValue(name, out value) ? value.ToString() : null;
            lock (Calendar)
            {
                return handle((int)account["ibo"], account, Arg, body);
            }
        }

        static int IntArg(string value) => int.Parse(value ?? "0", CultureInfo.InvariantCulture);

        static JsonObject EventById(int id) => Meetings.Select(e => e.AsObject()).FirstOrDefault(e => (int)e["EventId"] == id);

        /// <summary>Null when the meeting exists and the account created it, else the refusal.</summary>
        static IResult OwnMeeting(JsonObject meeting, int ibo) => meeting == null ? Results.NotFound() : (int?)meeting["CreatorIBO"] != ibo ? Results.Text("Not your meeting", statusCode: 403) : null;

        static IEnumerable<JsonObject> CalendarList(string list, int ibo) => (Calendar[list][ibo.ToString()]?.AsArray() ?? new JsonArray()).Select(n => n.AsObject());

        static IEnumerable<JsonObject> SharedWith(int ibo) => MeetingShares.Select(s => s.AsObject()).Where(s => (int)s["ViewingIBO"] == ibo && (string)s["Status"] != "R");

        static IEnumerable<JsonObject> InMonth(IEnumerable<JsonObject> events, Func<string, string> arg) => events
            .Select(e => (e, start: DateTime.Parse((string)e["StartDate"], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)))
            .Where(p => p.start.Month == IntArg(arg("month")) && p.start.Year == IntArg(arg("year"))).OrderBy(p => p.start).Select(p => p.e);

        static double Miles(JsonNode from, JsonNode to)
        {
            double Rad(JsonNode node, string name) => (double)node[name] * Math.PI / 180;
            var h = Math.Pow(Math.Sin((Rad(to, "Latitude") - Rad(from, "Latitude")) / 2), 2)
                + Math.Cos(Rad(from, "Latitude")) * Math.Cos(Rad(to, "Latitude")) * Math.Pow(Math.Sin((Rad(to, "Longitude") - Rad(from, "Longitude")) / 2), 2);
            return 2 * 3958.8 * Math.Asin(Math.Sqrt(h));
        }

        static JsonObject EventView(JsonObject meeting, JsonObject share = null, double miles = 0)
        {
            var view = meeting.DeepClone().AsObject();
            view.Remove("Legs");
            view["HasSpecificLegs"] = meeting["Legs"]?.AsArray().Count > 0;
            view["HasBeenShared"] = MeetingShares.Any(s => (int)s["EventId"] == (int)meeting["EventId"]);
            view["ViewerDiamondListID"] = (int?)share?["DiamondListID"] ?? 0;
            view["Distance"] = miles;
            return view;
        }

        static void FillMeeting(JsonObject meeting, JsonObject dto)
        {
            foreach (var field in meetingFields)
            {
                meeting[field] = dto[field]?.DeepClone();
            }
            var a = dto["Address"];
            var address = a == null ? null : VerifiedAddress((string)a["Address1"], (string)a["Address2"], (string)a["City"], (string)a["State"], (string)a["Zip"], (string)a["Country"]);
            if (address != null)
            {
                address["Name"] = (string)a["Name"];
            }
            meeting["Address"] = address;
            meeting["Verified"] = address != null && (bool)address["IsVerified"] ? 1 : 0;
            meeting["EventModifiedDate"] = DateTime.UtcNow.ToString("o");
        }

        /// <summary>The known street (with its position) when street and zip, or street, city and state, match one; else the address as given, unverified.</summary>
        static JsonObject VerifiedAddress(string street1, string street2, string city, string state, string zip, string country)
        {
            string Key(string s) => string.Join(" ", (s ?? "").ToUpperInvariant().Replace(".", "").Split(' ', StringSplitOptions.RemoveEmptyEntries));
            var known = Calendar["streets"].AsArray().FirstOrDefault(s => Key((string)s["Address1"]) == Key(street1)
                && (Key((string)s["Zip"]) == Key(zip) || Key((string)s["City"]) == Key(city) && Key((string)s["State"]) == Key(state)));
            var address = known?.DeepClone().AsObject() ?? new JsonObject { ["Address1"] = street1, ["City"] = city, ["State"] = state, ["Zip"] = zip, ["Country"] = country };
            address["Address2"] = street2;
            address["IsVerified"] = known != null;
            return address;
        }

        /// <summary>The meeting's legs and all groups (no term), or the account's legs and groups matching the term; legs on the meeting's list are marked shared.</summary>
        static JsonObject LegsModel(int ibo, JsonObject meeting, string term)
        {
            var on = meeting["Legs"]?.AsArray().Select(n => (int)n).ToList() ?? new List<int>();
            bool Match(JsonObject o) => term == null || ((string)o["Name"]).Contains(term, StringComparison.OrdinalIgnoreCase) || o["IBONumber"]?.ToString().StartsWith(term) == true;
            return new JsonObject
            {
                ["Legs"] = new JsonArray(CalendarList("legs", ibo).Where(l => term == null ? on.Contains((int)l["IBONumber"]) : Match(l))
                    .Select(l => (JsonNode)new JsonObject { ["IBONumber"] = (int)l["IBONumber"], ["Name"] = (string)l["Name"], ["Shared"] = on.Contains((int)l["IBONumber"]) }).ToArray()),
                ["Groups"] = new JsonArray(CalendarList("groups", ibo).Where(Match).Select(g => (JsonNode)new JsonObject { ["GroupID"] = (int)g["GroupID"], ["Name"] = (string)g["Name"] }).ToArray()),
            };
        }

        /// <summary>Adds or removes a leg, or every leg of a group, on the meeting's list; 409 when nothing changes.</summary>
        static IResult EditLegs(int ibo, JsonObject body, bool add, bool group)
        {
            var meeting = EventById((int?)body?["EventID"] ?? 0);
            var denied = OwnMeeting(meeting, ibo);
            if (denied != null)
            {
                return denied;
            }
            var legs = group
                ? CalendarList("groups", ibo).FirstOrDefault(g => (int)g["GroupID"] == (int)body["GroupID"])?["Legs"].AsArray().Select(n => (int)n).ToList()
                : CalendarList("legs", ibo).Where(l => (int)l["IBONumber"] == (int)body["LegIBO"]).Select(l => (int)l["IBONumber"]).ToList();
            if (legs == null || legs.Count == 0)
            {
                return Results.Text(group ? "Unknown group" : "Unknown leg", statusCode: 404);
            }
            var list = meeting["Legs"] as JsonArray ?? (JsonArray)(meeting["Legs"] = new JsonArray());
            var changing = legs.Where(l => list.Any(n => (int)n == l) != add).ToList();
            foreach (var leg in changing)
            {
                if (add)
                {
                    list.Add(leg);
                }
                else
                {
                    list.Remove(list.First(n => (int)n == leg));
                }
            }
            return changing.Count > 0 ? Results.Ok() : Results.Text(add ? "Already on the list" : "Not on the list", statusCode: 409);
        }
    }
}
