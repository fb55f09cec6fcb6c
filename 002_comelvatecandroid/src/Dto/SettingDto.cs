/*
 * One toggleable setting; the settings adapter only shows visible ones.
 */
namespace com.elvatec.android.Dto
{
    public class SettingDto
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public bool IsVisibleToUser { get; set; }
        public bool UserSelected { get; set; }
    }
}
