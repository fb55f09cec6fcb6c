/*
 * An empty class with no members, so only its type carries meaning.
 */
using Android.App;
using Android.OS;

namespace com.elvatec.android.Activities.New_Home
{
    public class NewsFeedMessage
    {
        
    }
}
