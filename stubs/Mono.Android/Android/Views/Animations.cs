// Platform stand-in: android.view.animation interpolators.
using Android.Runtime;

namespace Android.Views.Animations
{
    public partial interface IInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public partial class BounceInterpolator : Java.Lang.Object, IInterpolator
    {
        static float Bounce(float t) => t * t * 8f;

        public float GetInterpolation(float t)
        {
            t *= 1.1226f;
            if (t < 0.3535f)
            {
                return Bounce(t);
            }
            if (t < 0.7408f)
            {
                return Bounce(t - 0.54719f) + 0.7f;
            }
            if (t < 0.9644f)
            {
                return Bounce(t - 0.8526f) + 0.9f;
            }
            return Bounce(t - 1.0435f) + 0.95f;
        }
    }
}
