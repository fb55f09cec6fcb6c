/*
 * Three view states, Viewed, New and Updated; Viewed is zero, the default.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using com.elvatec.android.Data.SQL_Lite;

namespace com.elvatec.android.Activities.NewHome.Banner
{
    public enum ViewStatuses
    {
        Viewed,
        New,
        Updated
    }
}
