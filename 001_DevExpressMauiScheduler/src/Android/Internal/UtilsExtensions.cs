/*
 * Converts MAUI device-independent values to Android pixels through Context.ToPixels, truncating
 * each result to int with a cast. It also maps MAUI text alignment to the Android enum.
 */
using Android.Content;
using Android.Views;
using Microsoft.Maui;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public static class UtilsExtensions
    {
        public static int[] ToNative(this Thickness thickness, Context context)
        {
            // The array order is left, top, right, bottom.
            return new int[] {
                (int)context.ToPixels(thickness.Left),
                (int)context.ToPixels(thickness.Top),
                (int)context.ToPixels(thickness.Right),
                (int)context.ToPixels(thickness.Bottom)
            };
        }

        public static int ToNative(this float value, Context context)
        {
            return (int)context.ToPixels((double)value);
        }

        public static int ToNative(this double value, Context context)
        {
            return (int)context.ToPixels(value);
        }

        public static global::Android.Views.TextAlignment ToNative(this global::Microsoft.Maui.TextAlignment alignment)
        {
            // Start, End and Center map to TextStart, TextEnd and Center; any other value throws
            // InvalidOperationException.
            switch (alignment)
            {
                case global::Microsoft.Maui.TextAlignment.Start:
                    return global::Android.Views.TextAlignment.TextStart;
                case global::Microsoft.Maui.TextAlignment.End:
                    return global::Android.Views.TextAlignment.TextEnd;
                case global::Microsoft.Maui.TextAlignment.Center:
                    return global::Android.Views.TextAlignment.Center;
            }

            throw new System.InvalidOperationException("Something went wrong");
        }
    }
}
