/*
 * Text view that chooses its disclaimer text from the edibles settings' country: one string for
 * the US, another for Canada. For any other country it keeps the text given in the layout.
 * EdiblesHandler is resolved from the TinyIoC container during construction, so it must be
 * registered before this view is inflated.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using com.elvatec.android;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using TinyIoC;

namespace com.elvatec.android.Views
{
    public class FooterDisclosureView : TextView
    {
        public FooterDisclosureView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public FooterDisclosureView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
            EdiblesHandler data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();
            if (data.Settings.Country == Countries.US)
            {
                Text = Resources.GetString(Resource.String.ediblesDisclaimerFooterUS);
            }
            else if (data.Settings.Country == Countries.CA)
            {
                Text = Resources.GetString(Resource.String.ediblesDisclaimerFooterCA);
            }
        }
    }
}
