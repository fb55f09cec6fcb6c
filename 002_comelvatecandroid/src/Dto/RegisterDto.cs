/*
 * Registration payload with tags, and the reply carrying the device id.
 */
using System.Collections.Generic;

namespace com.elvatec.android.Dto
{
    public class RegisterDto
    {
        public string DeviceId { get; set; }
        public string Platform { get; set; }
        public string RegistrationId { get; set; }
        /// <summary>
        /// No initialiser, so it stays null unless set.
        /// </summary>
        public List<string> Tags { get; set; }
    }

    public class RegisterResponseDto
    {
        public string DeviceID { get; set; }
    }
}
