/*
 * Plain data holder that pairs a GoalType with a goal date and a set of target values. Every value
 * apart from Goal is held as a string, so any parsing or number formatting happens where the
 * values are used.
 */
namespace com.elvatec.android.Models
{
    public class _PocketCalendarGoal
    {
        public GoalType Goal { get; set; }
        public string GoalDate { get; set; }
        public string PV { get; set; }
        public string PersonallySponsored { get; set; }
        public string PermoranceBonusLegs { get; set; }
        public string PremierMembers { get; set; }
        public string IBOsInBusiness { get; set; }
        public string LegsAttendingFunction { get; set; }
        public string MajorFunctionAttendance { get; set; }
        public string EagleRequired { get; set; }
        public string DoubleEagleRequired { get; set; }
    }
}
