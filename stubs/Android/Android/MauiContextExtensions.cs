// Stand-in for the Android-only context helpers of the MAUI platform layer: device-independent
// units to pixels through the context's display density.
namespace Microsoft.Maui.Platform
{
	public static class ContextExtensions
	{
		public static double ToPixels (this global::Android.Content.Context self, double dp) => dp * self.Resources.DisplayMetrics.Density;
	}
}
