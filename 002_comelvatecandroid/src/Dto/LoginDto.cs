/*
 * Login result with a list of users, each carrying a permission list. Both lists start empty
 * rather than null when not set.
 */
using System.Collections.Generic;

namespace com.elvatec.android.Dto
{
    public class LoginDto
    {
        public int IBONumber { get; set; }
        public int PinLevel { get; set; }
        public string AvailableAppShelves { get; set; }
        /// <summary>
        /// Starts empty, so code can enumerate it without a null check.
        /// </summary>
        public List<LoginUserDto> Users { get; set; } = new List<LoginUserDto>();
    }

    public class LoginUserDto
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Avatar { get; set; }
        public string Thumb { get; set; }
        public string Status { get; set; }
        public List<string> Permissions { get; set; } = new List<string>();
    }
}
