/*
 * Shared enums for the app's models. Some members have implicit values that follow declaration
 * order, and others have explicit numbers with gaps. Inserting a member in the middle of an
 * implicitly numbered enum shifts every later value.
 */
namespace com.elvatec.android.Models
{

    public enum Countries
    {
        US,
        CA
    }


    public enum PermissionRequestIds
    {
        /// <summary>
        /// Starting at 1 leaves zero unused; the later members count up, so OfflineAvailable is 8,
        /// the request code BSMStoreOffline checks.
        /// </summary>
        Camera = 1,
        ContactStartFrom,
        ContactStartFromFind,
        DownloadFile,
        PlayOrSaveDownload,
        MakeCall,
        DeleteDownload,
        OfflineAvailable,
        ReadAndWriteExternalBackUp,
        ReadAndWriteRecover,
        ViewPDF,
        EdiblesDoc,
        Read_External_Storage_Request_Code

    }
    public enum ViewingTypeOf
    {
        Home,
        Prospects,
        WebTraining,
        Function,
        LocalFunctions,
        Edibles,
        DigitalDeliveryV2,
        Community,
        Calendar,
        PocketCalendar,
        MyBusiness,
        IdeaCenter,
        HomeFeed,
        Settings,
        Help
    }

    public enum ViewingTypeOf_PocketCalendar
    {
        Details,
        GettingStarted,
        Goals,
        STP,
        CORE,
        Qualifications
    }
    public enum AppType
    {
        Pocket_Calendar = 1,
        Function_Calendar = 2,
        Community = 3,
        Digital_Delivery = 4,
        Eat_Drink_Duplicate = 5,
        Functions = 6,
        Prospecting = 7,
        Web_Training = 8,

        /// <summary>
        /// No member has the value 9.
        /// </summary>
        MyBusiness = 10
    }


    public enum GoalType
    {
        /// <summary>
        /// The values skip 6, 7 and 9, so a number is not always a valid GoalType.
        /// </summary>
        OneThousandPV = 1,
        Eagle = 2,
        FourThousandPV = 3,
        Double_Eagle = 4,
        Silver = 5,
        Ruby = 8,
        Emerald = 10,
        Diamond = 11
    }

    public enum AnimateTypes
    {
        /// <summary>
        /// None is zero and therefore the default.
        /// </summary>
        None = 0,
        Horizontal = 1,
        Vertical = 2
    }

    public enum LocationTypes
    {
        Anywhere = 0,
        ByState = 1,
        ByZipCode = 2
    }

    public enum playRequestType
    {
        Play,
        Stop,
        Pause,
        SkipBack,
        Seek,
        Resume,
        Next,
        SkipForward,
        ChangeTrack
    }

    public enum PriceTypes
    {
        IBO,
        Retail
    }

    public enum PageDisplayType
    {
        Shelf,
        Icons
    }
}
