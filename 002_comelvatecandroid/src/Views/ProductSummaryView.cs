/*
 * Shows one product in an order list: its image, name, packaging, price per day and quantity, with
 * plus and minus buttons. Quantity changes are made on the shared Product instance and broadcast
 * by publishing that product on the hub. Each summary view (this one, SubCategoryView and
 * SubHeaderView) refreshes from that message. The price follows the current wholesale or retail
 * setting, and updates when an EdiblesSettings message arrives. The image loads asynchronously
 * after the view is added, and the explicit Dispose releases it and the hub subscriptions.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.elvatec.android;
using com.elvatec.android.Activities;
using com.elvatec.android.Handlers;
using com.elvatec.android.Models;
using Newtonsoft.Json;
using PubSub;
using TinyIoC;

namespace com.elvatec.android.Views
{
    public class ProductSummaryView : FrameLayout
    {
        protected Hub hub = Utils.hub;
        Product product;
        EdiblesHandler data;

        TextView costPerDay;
        ImageView image;
        ImageView minus;
        TextView name;
        TextView packaging;
        ImageView plus;
        TextView quantity;

        Bitmap bitmap;
        /// <summary>
        /// data and product are assigned before Initialize because Initialize reads both
        /// immediately.
        /// </summary>
        public ProductSummaryView(Product product, Context context, IAttributeSet attrs) : base(context, attrs)
        {
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();

            this.product = product;

            Initialize();
        }

        public ProductSummaryView(Product product, Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            data = TinyIoCContainer.Current.Resolve<EdiblesHandler>();

            this.product = product;
            Initialize();
        }

        async void Initialize()
        {
            var view = View.Inflate(Context, Resource.Layout.product_summary, null);

            costPerDay = view.FindViewById<TextView>(Resource.Id.productSummaryCostPerDay);
            image = view.FindViewById<ImageView>(Resource.Id.productSummaryImage);
            minus = view.FindViewById<ImageView>(Resource.Id.productSummaryMinus);
            name = view.FindViewById<TextView>(Resource.Id.productSummaryName);
            packaging = view.FindViewById<TextView>(Resource.Id.productSummaryPackaging);
            plus = view.FindViewById<ImageView>(Resource.Id.productSummaryPlus);
            quantity = view.FindViewById<TextView>(Resource.Id.productSummaryQuantity);

            name.Text = product.name;
            packaging.Text = product.packaging;

            image.Click += (se, ea) => ShowDetails();
            name.Click += (x, e) => ShowDetails();
            packaging.Click += (x, e) => ShowDetails();


            // Decrementing from 0 gives -1, which is clamped back to 0. The product is still
            // published, so listeners re-read an unchanged quantity.
            minus.Click += (se, ea) => {
                product.quantity--;
                if (product.quantity < 0)
                    product.quantity = 0;

                hub.Publish(product);
            };

            plus.Click += (se, ea) => {
                product.quantity++;
                hub.Publish(product);
            };

            // Only the message for this view's own product updates the display. Other products'
            // messages pass through.
            hub.Subscribe<Product>(this, (a) => {
                if (a == product)
                {
                    product.quantity = a.quantity;
                    UpdateQuantity();
                }
            });

            hub.Subscribe<EdiblesSettings>(this, (a) => {
                UpdatePrice();
            });

            UpdateQuantity();
            UpdatePrice();

            AddView(view);
            bitmap = null;


            // Prefers the thumbnail asset and falls back to the full image. The load runs off the
            // UI thread, and the continuation returns to the calling context to set the image. If
            // neither name is set or loading returns null, the placeholder drawable is shown.
            // product.image must not be null.
            if (!string.IsNullOrWhiteSpace(product.image.thumbnail))
            {
                var strPath = "ProductImages/Thumbs/";
                bitmap = await Task.Run(() => data.GetBitmapFromAssetPathAsync(strPath + product.image.thumbnail, ".jpg"));
            }
            else if (!string.IsNullOrWhiteSpace(product.image.full))
            {
                var strPath = "ProductImages/Full/";
                bitmap = await Task.Run(() => data.GetBitmapFromAssetPathAsync(strPath + product.image.full, ".jpg"));
            }
            if (bitmap == null)
            {
                image.SetImageResource(com.elvatec.android.Resource.Drawable.no_image_available);
            }
            else
            {
                image.SetImageBitmap(bitmap);
            }
        }

        /// <summary>
        /// Frees the native bitmap and view and leaves the hub; not IDisposable.Dispose, so it runs
        /// only through explicit calls such as SubCategoryView.Dispose.
        /// </summary>
        public void Dispose()
        {
            hub.Unsubscribe(this);
            if (image != null)
            {
                image.SetImageBitmap(null);
                image.Dispose();
                image = null;
            }
            if (bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
        }

        void ShowDetails()
        {
            var intent = new Intent(Context, typeof(SkuActivity));
            intent.PutExtra("product", JsonConvert.SerializeObject(product, data.SerializeSettings));
            Context.StartActivity(intent);
        }

        /// <summary>
        /// Writes the quantity back to the matching product in the app-wide handler list, found
        /// with Equals. First throws if no product there is equal. At 0, the minus button is hidden
        /// (space kept) and the count is blank.
        /// </summary>
        void UpdateQuantity()
        {
            QUALENIAApplication._ediblesHandler.Products.First(a => a.Equals(product)).quantity = product.quantity;

            minus.Visibility = product.quantity == 0 ? ViewStates.Invisible : ViewStates.Visible;

            quantity.Text = product.quantity == 0 ? "" : product.quantity.ToString();
        }

        void UpdatePrice()
        {
            // Uses cost under wholesale pricing and retail otherwise, formatted as currency for
            // the current culture.
            costPerDay.Text = Resources.GetString(Resource.String.productCostPerDay, ((data.Settings.PriceType == PriceType.WHOLESALE) ? product.cost : product.retail).ToString("c"));
        }
    }
}
