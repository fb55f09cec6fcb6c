/*
 * Carries a new post's image list and message text, with optional parent post and target user IDs
 * that can be left null.
 */
using System.Collections.Generic;

namespace com.elvatec.android.Dto
{
    public class CreatePostDto
    {
        public List<string> Images { get; set; }
        public string Message { get; set; }
        public int? ParentPostId { get; set; }
        public int? TargetUserId { get; set; }
    }
}
