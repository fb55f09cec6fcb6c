/*
 * Holds a general message alongside a separate exception message text.
 */
namespace com.elvatec.android.Dto
{
    public class ExceptionMessageDto
    {
        public string Message { get; set; }
        public string ExceptionMessage { get; set; }
    }
}
