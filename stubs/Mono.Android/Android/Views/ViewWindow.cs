// Platform stand-in: android.view.View leaving the window — a view taken out of its parent, and every view within it, hears it is detached.
namespace Android.Views
{
    public partial class View
    {
        protected internal virtual void OnDetachedFromWindow()
        {
        }

        internal void DispatchDetachedFromWindow()
        {
            for (var i = 0; i < ((this as ViewGroup)?.ChildCount ?? 0); i++)
            {
                ((ViewGroup)this).GetChildAt(i).DispatchDetachedFromWindow();
            }
            OnDetachedFromWindow();
        }
    }
}
