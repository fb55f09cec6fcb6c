/*
 * MediaController subclass that only passes its context to the base constructor.
 */
using Android.Content;
using Android.Widget;

namespace com.elvatec.android.Controls
{
    public class MyMediaController : MediaController
    {
        public MyMediaController(Context context) : base(context)
        {
        }
    }
}
