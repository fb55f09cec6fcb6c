/*
 * Wraps the calendar web API's /calendarmonth endpoints in async calls for meetings, shared
 * meetings, leg lists and address checks. Every method follows the same path. It builds a request
 * with the inherited GetRequest, adds parameters or a body, and runs it on a client from
 * GetClient(300) with the caller's cancellation token. Any status outside the accepted set becomes
 * a plain Exception whose message is the response body. Reads return the deserialized Data,
 * single-event lookups return null on 404, and leg-list edits also accept 409. The class holds no
 * state of its own, so the calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using com.elvatec.android.Dto;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using RestSharp;

namespace com.elvatec.android.Data
{
	public class CalendarData : BaseData
	{
		protected override string ApiRoot => Utils.APP_CALENDAR_WEB;

		/// <summary>
		/// Posts a new meeting and returns the id the server assigns; success needs both a 200
		/// status and a positive EventID in the reply.
		/// </summary>
		public async Task<int> AddMeeting(AddEditMeetingDto dto, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/addmeetingverified", Method.POST);

			request.AddBody(dto);

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			// Only EventID is read from the reply; if the JSON lacks it, the template default of 0
			// stays and the next check throws.
			var result = JsonConvert.DeserializeAnonymousType(response.Content, new { EventID = 0 });

			if (result.EventID <= 0)
				throw new Exception("AddMeeting result: " + result.EventID);

			return result.EventID;
		}

		public async Task AddSpecificLeg(int eventId, int ibo, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/meetingLegList_addLeg", Method.PUT);

			request.AddBody(new { EventID = eventId, LegIBO = ibo });

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			// A 409 Conflict passes as well as 200, so the server reporting a conflict for this
			// leg does not raise an exception.
			if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.Conflict)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Same as AddSpecificLeg but for a whole group, with the same acceptance of 409.
		/// </summary>
		public async Task AddSpecificLegGroup(int eventId, int groupId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/meetingLegList_addGroup", Method.PUT);

			request.AddBody(new { EventID = eventId, GroupID = groupId });

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.Conflict)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Looks up one event through getOrgEvent; callers must handle a null result, since 404
		/// maps to null while other non-200 statuses throw.
		/// </summary>
		public async Task<CalendarEvent> CalendarEvent(int eventId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getOrgEvent");

			request.AddParameter("EventId", eventId);

			var response	= await GetClient(300).ExecuteTaskAsync<CalendarEvent>(request, cancelToken);

			if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
				return null;

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		public async Task<List<CalendarEvent>> CalendarEvents(CalendarSettings settings, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getcalendar");

			// Only ByState and ByZipCode add a location filter; any other location type sends
			// neither state nor zip.
			if (settings.SelectedLocationType == LocationTypes.ByState)
			{
				// With no state chosen the literal "ALL" is sent instead of an abbreviation.
				request.AddParameter("state", settings.State == null ? "ALL" : settings.State.Abbreviation);
			}
			else if (settings.SelectedLocationType == LocationTypes.ByZipCode)
			{
				// Distance is sent in miles: a value in miles is sent unchanged, a value in
				// kilometres is divided by 1.609344, so 16.09344 becomes 10.
				request.AddParameter("distanceFromZip", settings.Distance * (settings.UseMiles ? 1.0 : 1 / 1.609344));
				// A null zip is sent as an empty string, and spaces are removed, so "12 345" goes
				// out as "12345".
				request.AddParameter("zip", (settings.Zip ?? "").Replace(" ", ""));
			}

			// Event type flags, month and year are sent whatever location type is chosen.
			request.AddParameter("eventTypeFlags", settings.SelectedEventTypes);
			request.AddParameter("month"		 , settings.Period.Month);
			request.AddParameter("year"			 , settings.Period.Year);

			var response	= await GetClient(300).ExecuteTaskAsync<List<CalendarEvent>>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Uses the same updateevent endpoint as UpdateEventSharing, but with a fixed diamondListID
		/// of -1 and update code "D" rather than caller-supplied values.
		/// </summary>
		public async Task DeleteMeeting(int eventId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/updateevent", Method.POST);

			request.AddParameter("diamondListID", -1);
			request.AddParameter("eventID", eventId);
			request.AddParameter("update", "D");

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Returns the share list for one event; any non-200 status throws.
		/// </summary>
		public async Task<List<DiamondShareDto>> DiamondShareList(int eventId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getsharedlist");

			request.AddParameter("eventID", eventId);

			var response	= await GetClient(300).ExecuteTaskAsync<List<DiamondShareDto>>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Returns the same SearchLegsModel type as SearchLegs, filled by event id alone with no
		/// search term.
		/// </summary>
		public async Task<SearchLegsModel> LegsAndGroupsForEvent(int eventId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getEventLegsAndAllGroups");

			request.AddParameter("eventId", eventId);

			var response	= await GetClient(300).ExecuteTaskAsync<SearchLegsModel>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Unlike CalendarEvents, only month and year are sent, with no location or event-type
		/// filter.
		/// </summary>
		public async Task<List<CalendarEvent>> MyMeetingEvents(CalendarSettings settings, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getmymeetings");

			request.AddParameter("month"		 , settings.Period.Month);
			request.AddParameter("year"			 , settings.Period.Year);

			var response	= await GetClient(300).ExecuteTaskAsync<List<CalendarEvent>>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		public async Task RejectSharedMeeting(int diamondListId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/rejectevent", Method.POST);

			request.AddParameter("diamondListId", diamondListId);

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Mirror of AddSpecificLeg using DELETE; 409 is likewise not an error.
		/// </summary>
		public async Task RemoveSpecificLeg(int eventId, int ibo, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/meetingLegList_removeLeg", Method.DELETE);

			request.AddBody(new { EventID = eventId, LegIBO = ibo });

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.Conflict)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Mirror of AddSpecificLegGroup using DELETE; 409 is likewise not an error.
		/// </summary>
		public async Task RemoveSpecificLegGroup(int eventId, int groupId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/meetingLegList_removeGroup", Method.DELETE);

			request.AddBody(new { EventID = eventId, GroupID = groupId });

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.Conflict)
				throw new Exception(response.Content);
		}

		public async Task<SearchLegsModel> SearchLegs(int eventId, string search, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/searchLegs");

			request.AddParameter("eventId", eventId);
			// The search term is passed through unchanged; no trimming or empty check is done
			// here.
			request.AddParameter("searchTerm", search);

			var response	= await GetClient(300).ExecuteTaskAsync<SearchLegsModel>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Same 404-to-null rule as CalendarEvent, but against the shared-meetings lookup.
		/// </summary>
		public async Task<CalendarEvent> SharedMeetingsEvent(int eventId, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getSharedMeetingsByEventID");

			request.AddParameter("EventId", eventId);

			var response	= await GetClient(300).ExecuteTaskAsync<CalendarEvent>(request, cancelToken);

			if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
				return null;

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Like MyMeetingEvents, filtered only by the month and year of settings.Period.
		/// </summary>
		public async Task<List<CalendarEvent>> SharedMeetingsEvents(CalendarSettings settings, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/getsharedmeetings");

			request.AddParameter("month" , settings.Period.Month);
			request.AddParameter("year"	 , settings.Period.Year);

			var response	= await GetClient(300).ExecuteTaskAsync<List<CalendarEvent>>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}

		/// <summary>
		/// Returns the reply body parsed as an integer, so a 200 with body "7" returns 7.
		/// </summary>
		public async Task<int> UpdateDiamondShare(int eventId, int diamondListId, bool isShared, int diamondIBO, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/updatesharinglist_single", Method.POST);

			request.AddParameter("EventID"		 , eventId);
			request.AddParameter("DiamondListID" , diamondListId);
			request.AddParameter("View"			 , isShared);
			request.AddParameter("ViewingIBO"	 , diamondIBO);

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			// The parse runs only once the status is 200 because of the short-circuit. A 200 whose
			// body is "-2" still throws with message "-2", and a non-numeric body throws a
			// FormatException from Convert.
			if (response.StatusCode != System.Net.HttpStatusCode.OK || Convert.ToInt32(response.Content) == -2)
				throw new Exception(response.Content);

			return Convert.ToInt32(response.Content);
		}

		/// <summary>
		/// The caller picks the update code; DeleteMeeting calls the same endpoint with "D".
		/// </summary>
		public async Task UpdateEventSharing(int diamondListId, string update, CancellationToken cancelToken, int eventId)
		{
			var request = GetRequest("/calendarmonth/updateevent", Method.POST);

			request.AddParameter("eventID"		 , eventId);
			request.AddParameter("diamondListId" , diamondListId);
			request.AddParameter("update"		 , update);

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Posts the edited meeting as the body; unlike AddMeeting, nothing is read from the reply,
		/// so only the status decides success.
		/// </summary>
		public async Task UpdateMeeting(AddEditMeetingDto dto, CancellationToken cancelToken, int eventId)
		{
			var request = GetRequest("/calendarmonth/updatemeeting", Method.POST);

			request.AddBody(dto);

			var response	= await GetClient(300).ExecuteTaskAsync(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);
		}

		/// <summary>
		/// Sends all six address fields as given and returns the Address the server produces; a
		/// non-200 status throws.
		/// </summary>
		public async Task<Address> VerifyAddress(string street1, string street2, string city, string state, string zip, string country, CancellationToken cancelToken)
		{
			var request = GetRequest("/calendarmonth/verifyaddress");

			request.AddParameter("street1", street1);
			request.AddParameter("street2", street2);
			request.AddParameter("city"   , city);
			request.AddParameter("state"  , state);
			request.AddParameter("zip"    , zip);
			request.AddParameter("country", country);

			var response	= await GetClient(300).ExecuteTaskAsync<Address>(request, cancelToken);

			if (response.StatusCode != System.Net.HttpStatusCode.OK)
				throw new Exception(response.Content);

			return response.Data;
		}
	}
}
