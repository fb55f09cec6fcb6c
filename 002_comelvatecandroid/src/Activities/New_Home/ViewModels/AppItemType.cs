/*
 * Identifies every app-shelf feature by an explicit number: each feature has a base in thousands
 * and its sub-pages add 1 to 3. For example, LocalFunctionsCheckIn is 9000 + 3 = 9003. Empty is 0,
 * the value an unset AppItemType field holds. Because every value is explicit, the order of
 * declarations has no effect on the numbers, which is why blocks such as 10000 and 11000 can
 * appear out of numeric order.
 */
#pragma warning disable 1591

namespace com.elvatec.android.Activities.New_Home.ViewModels
{
    public enum AppItemType
    {
        /// <summary>
        /// Zero is the default for any uninitialized AppItemType, such as AppShelfItem.Id before it
        /// is set.
        /// </summary>
        Empty = 0,

        ThePulse = 1000,
        LosTree = 1001,
        ReceiptsReports = 1002,
        LOSTreeMyLists = 1003,

        Calendar = 2000,
        AddMeeting = 2001,
        MyMeeting = 2002,
        SharedMeetings = 2003,

        DigitalDelivery = 3000,
        BsmStore = 3001,
        BsmLists = 3002,
        BsmCart = 3003,

        Edibles = 4000,
        Document = 4001,
        Video = 4002,
        EdiblesSettings =4003,


        GettingStarted=5000,
        Goals=5001,
        Core=5002,
        Qualifications=5003,

        People=6000,
        Prospects=6001,
        ManageBSMs=6002,
        Archived=6003,

        IdeaCenter=7000,

        InfoCenter=8000,

        /// <summary>
        /// Declared before 9000 and 11000, but the explicit values keep the numbering intact.
        /// </summary>
        MyBusiness=10000,
        MyBusinessReports=10001,
        MyBusinessReceipts=10002,

        LocalFunctions=9000,
        LocalFunctionsInformation=9001,
        LocalFunctionsAttend=9002,
        LocalFunctionsCheckIn=9003,

        FamilyReunion=12000,
        FamilyReunionInformation=12001,
        FamilyReunionAttend=12002,
        FamilyReunionCheckIn=12003,

        FreeEnterprise=13000,
        FreeEnterpriseInformation=13001,
        FreeEnterpriseAttend=13002,
        FreeEnterpriseCheckIn=13003,

        SpringLeadership=11000,
        SpringLeadershipInformation=11001,
        SpringLeadershipAttend = 11002,
        SpringLeadershipCheckIn = 11003,

        SummerConference =14000,
        SummerConferenceInformation =14001,
        SummerConferenceAttend = 14002,
        SummerConferenceCheckIn = 14003,

        DigitalInfo=15000,
        DigitalInfoSavedInfo=15001,
        DigitalInfoShareOne=15002,
        DigitalInfoSettings=15003,

        RetailInfo=16000,
        RetailInfoSharedInfo=16001,
        RetailInfoSetup=16002,

        EReceipts=17000,
        EReceiptsPending=17001,
        EReceiptsHistory=17002,
        EReceiptsCustomer=17003,

        /// <summary>
        /// No member uses the 18000 block.
        /// </summary>
        Contacts=19000,
        ContactsBSM=19001,
        ContactsArchive=19002,

        DigitalInfoBeta=20000,

        RetailInfoBeta=21000,

        EdiblesWeb=22000,

        LeadershipSummit=23000,
        LeadershipSummitInformation = 23001,
        LeadershipSummitAttend = 23002,
        LeadershipSummitCheckIn = 23003,
    }
}
#pragma warning restore 1591
