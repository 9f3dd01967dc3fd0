/*
 * Binds a Java interface that adds caching on top of INativeViewProvider, so an implementer must
 * supply both sets of members. It can hand out a view from its cache, take a view back, and
 * recycle itself. Each Register attribute ties a member to its Java method name and JNI signature.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.ViewInfos;

namespace DevExpress.Android.Scheduler.Providers {
	[Register("com/devexpress/scheduler/providers/CachedNativeViewProvider", "", "DevExpress.Android.Scheduler.Providers.ICachedNativeViewProviderInvoker")]
	public interface ICachedNativeViewProvider : INativeViewProvider, global::Android.Runtime.IJavaObject {

		[Register ("recycle", "()V", "GetRecycleHandler:DevExpress.Android.Scheduler.Providers.ICachedNativeViewProviderInvoker, GarleDor.a")]
		void Recycle ();

		[Register ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler:DevExpress.Android.Scheduler.Providers.ICachedNativeViewProviderInvoker, GarleDor.a")]
		void RecycleView (global::Android.Views.View p0);

		/// <summary>
		/// The JNI signature "(ILcom/...ItemViewInfo;)Landroid/view/View;" means Java passes an int
		/// and an ItemViewInfo and expects a View back.
		/// </summary>
		[Register ("requestViewFromCache", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)Landroid/view/View;", "GetRequestViewFromCache_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler:DevExpress.Android.Scheduler.Providers.ICachedNativeViewProviderInvoker, GarleDor.a")]
		global::Android.Views.View RequestViewFromCache (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1);

	}
}
