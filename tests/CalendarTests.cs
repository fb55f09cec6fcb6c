/*
 * Signs the app's calendar data client in to the server at ServerFixture.Url as a seed account. It
 * then drives the client through meetings, sharing with a diamond, legs and groups, and location
 * filters. SignIn writes static fields of MasterClass and QUALENIAApplication, so these tests sit
 * in the "device" xUnit collection, whose tests run one at a time. Server data persists between
 * requests, so each test is one scenario whose later steps depend on earlier ones.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using com.elvatec.android;
using com.elvatec.android.Dto;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Xunit;

namespace Tests
{
    /// <summary>The app's data clients called in this process, signed in to the server stand-in as a seed account.</summary>
    static class Clients
    {
        public static void SignIn(string username)
        {
            Android.Runtime.Device.AssetFilter = text => text.Replace("http://127.0.0.1:5080", ServerFixture.Url);
            QUALENIAApplication._context ??= new Android.App.Application();
            var settings = new SettingsHandler();
            // LoadHostSettings and the LoginSettings property are reached by reflection. Every
            // seed account signs in with the password "secret".
            typeof(SettingsHandler).GetMethod("LoadHostSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, null);
            typeof(SettingsHandler).GetProperty("LoginSettings").SetValue(settings, new LoginSettings { Username = username, Password = "secret" });
            // Each call installs a new settings handler. The application object and the data
            // clients are made only on the first call and then reused, so switching user changes
            // the credentials, not the clients.
            MasterClass._settingsHandler = settings;
            MasterClass._calendarData ??= new com.elvatec.android.Data.CalendarData();
            MasterClass._communityData ??= new com.elvatec.android.Data.CommunityData();
        }
    }

    [Collection("device")]
    public class CalendarTests
    {
        static readonly CancellationToken none = CancellationToken.None;
        /// <summary>
        /// 1023 is 2^10 − 1, which sets all ten low bits of SelectedEventTypes; the distance test
        /// later narrows it to 2.
        /// </summary>
        static readonly CalendarSettings june = new CalendarSettings { Period = new DateTime(2030, 6, 1), SelectedEventTypes = 1023 };
        static readonly CalendarSettings july = new CalendarSettings { Period = new DateTime(2030, 7, 1), SelectedEventTypes = 1023 };

        /// <summary>
        /// The meeting falls on 22 June 2030, so it must show for the june period and not for july.
        /// </summary>
        static Task<int> AddMeeting(string name) => MasterClass._calendarData.AddMeeting(new AddEditMeetingDto
        {
            EventTypeID = 1,
            EventName = name,
            StartDate = new DateTime(2030, 6, 22, 18, 0, 0),
            Address = new Address { Address1 = "200 Market St", City = "Chatham", State = "IL", Zip = "62629", Country = "US" },
        }, none);

        [Fact]
        public async Task AddedMeetingIsKeptInItsMonthSharedWithADiamondAndDeleted()
        {
            Clients.SignIn("member");
            var calendar = MasterClass._calendarData;
            var id = await AddMeeting("Backyard Open Meeting");
            Assert.Contains(await calendar.MyMeetingEvents(june, none), e => e.EventId == id && e.EventName == "Backyard Open Meeting" && e.Verified == 1 && e.Address.IsVerified);
            Assert.DoesNotContain(await calendar.MyMeetingEvents(july, none), e => e.EventId == id);
            Assert.Contains(await calendar.CalendarEvents(june, none), e => e.EventId == id);
            await calendar.UpdateMeeting(new AddEditMeetingDto { EventID = id, EventTypeID = 2, EventName = "Backyard Second Look", StartDate = new DateTime(2030, 6, 23, 18, 0, 0) }, none, id);
            Assert.Equal("Backyard Second Look", (await calendar.CalendarEvent(id, none)).EventName);

            Assert.All(await calendar.DiamondShareList(id, none), d => Assert.False(d.Shared));
            // Sharing with IBO 1005 returns the new share's list id. The diamond later sees that
            // id as ViewerDiamondListID and rejects by it. IBO 4242 is refused with an Exception.
            var shareId = await calendar.UpdateDiamondShare(id, 0, true, 1005, none);
            Assert.Contains(await calendar.DiamondShareList(id, none), d => d.IBONumber == 1005 && d.Shared && d.DiamondListID == shareId);
            await Assert.ThrowsAsync<Exception>(() => calendar.UpdateDiamondShare(id, 0, true, 4242, none));

            // Signed in as the diamond, the meeting is reachable only through the shared calls:
            // CalendarEvent gives null, and deleting it throws.
            Clients.SignIn("diamond");
            Assert.Contains(await calendar.SharedMeetingsEvents(june, none), e => e.EventId == id && e.ViewerDiamondListID == shareId);
            Assert.Equal("Backyard Second Look", (await calendar.SharedMeetingsEvent(id, none)).EventName);
            Assert.Null(await calendar.CalendarEvent(id, none));
            await calendar.RejectSharedMeeting(shareId, none);
            Assert.DoesNotContain(await calendar.SharedMeetingsEvents(june, none), e => e.EventId == id);
            await Assert.ThrowsAsync<Exception>(() => calendar.DeleteMeeting(id, none));

            Clients.SignIn("member");
            // Back as the owner, "D" on the share id unshares it, leaving every diamond unshared
            // before the meeting is deleted.
            await calendar.UpdateEventSharing(shareId, "D", none, id);
            Assert.All(await calendar.DiamondShareList(id, none), d => Assert.False(d.Shared));
            await calendar.DeleteMeeting(id, none);
            Assert.Null(await calendar.CalendarEvent(id, none));
        }

        [Fact]
        public async Task LegsAndGroupsAreAddedSearchedAndRemoved()
        {
            Clients.SignIn("member");
            var calendar = MasterClass._calendarData;
            var id = await AddMeeting("Leg Night");
            await calendar.AddSpecificLegGroup(id, 1, none);
            await calendar.AddSpecificLeg(id, 2003, none);
            // Adding 2003 a second time leaves a single entry. Group 1 brings in 2001 and 2002,
            // which gives the three sorted numbers asserted below.
            await calendar.AddSpecificLeg(id, 2003, none);
            var model = await calendar.LegsAndGroupsForEvent(id, none);
            Assert.Equal(new[] { 2001, 2002, 2003 }, model.Legs.Select(l => l.IBONumber));
            Assert.Equal(2, model.Groups.Count);
            Assert.True((await calendar.CalendarEvent(id, none)).HasSpecificLegs);
            var found = await calendar.SearchLegs(id, "ortiz", none);
            Assert.True(Assert.Single(found.Legs).Shared);
            Assert.Empty(found.Groups);

            // Removing group 1 and then leg 2001 leaves only 2003, the leg that was added on its
            // own.
            await calendar.RemoveSpecificLegGroup(id, 1, none);
            await calendar.RemoveSpecificLeg(id, 2001, none);
            Assert.Equal(new[] { 2003 }, (await calendar.LegsAndGroupsForEvent(id, none)).Legs.Select(l => l.IBONumber));
            Assert.Contains("Unknown leg", (await Assert.ThrowsAsync<Exception>(() => calendar.AddSpecificLeg(id, 9999, none))).Message);
        }

        [Fact]
        public async Task CalendarFiltersByStateAndDistanceAndAddressesAreVerified()
        {
            Clients.SignIn("member");
            var calendar = MasterClass._calendarData;
            var tennessee = await calendar.CalendarEvents(new CalendarSettings { Period = june.Period, SelectedEventTypes = 1023, SelectedLocationType = LocationTypes.ByState, State = new State { Abbreviation = "TN" } }, none);
            Assert.Equal(new[] { 105, 104 }, tennessee.Select(e => e.EventId));

            // Distance 30 counts as kilometres until UseMiles is set. Event 102 lies beyond 30 km
            // but within 30 miles. Its reported Distance above 18.6, which is about 30 km in
            // miles, shows the value is given in miles.
            var near = new CalendarSettings { Period = june.Period, SelectedEventTypes = 1023, SelectedLocationType = LocationTypes.ByZipCode, Zip = "627 01", Distance = 30 };
            Assert.DoesNotContain(await calendar.CalendarEvents(near, none), e => e.EventId == 102);
            near.UseMiles = true;
            Assert.Contains(await calendar.CalendarEvents(near, none), e => e.EventId == 102 && e.Distance > 18.6 && e.Distance < 30);
            near.SelectedEventTypes = 2;
            Assert.Equal(new[] { 102 }, (await calendar.CalendarEvents(near, none)).Select(e => e.EventId));

            // Verification returns the address in its stored form, so "100 main st." becomes "100
            // Main St", together with its coordinates. An address the server does not know comes
            // back unverified.
            var known = await calendar.VerifyAddress("100 main st.", "Suite 2", "Springfield", "IL", "62701", "US", none);
            Assert.True(known.IsVerified);
            Assert.Equal(("100 Main St", "Suite 2", 39.8017), (known.Address1, known.Address2, known.Latitude));
            Assert.False((await calendar.VerifyAddress("9 Nowhere Rd", null, "Springfield", "IL", "62701", "US", none)).IsVerified);
        }
    }
}
