/*
 * Binds the Java view-provider contract, which turns an int plus an ItemViewInfo into an Android
 * View, fills a View from an ItemViewInfo, and reports an int colour for the same pair. The cached
 * and container interfaces build on this same shape.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.ViewInfos;

namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// The third argument names the Invoker type that wraps a Java object implementing this
	/// interface when it reaches managed code.
	/// </summary>
	[Register("com/devexpress/scheduler/providers/NativeViewProvider", "", "DevExpress.Android.Scheduler.Providers.INativeViewProviderInvoker")]
	public interface INativeViewProvider : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// "(Landroid/view/View;...ItemViewInfo;)V" takes a View and an ItemViewInfo and returns
		/// nothing.
		/// </summary>
		[Register ("bindView", "(Landroid/view/View;Lcom/devexpress/scheduler/viewInfos/ItemViewInfo;)V", "GetBindView_Landroid_view_View_Lcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler:DevExpress.Android.Scheduler.Providers.INativeViewProviderInvoker, GarleDor.a")]
		void BindView (global::Android.Views.View p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1);

		/// <summary>
		/// Takes an int, an ItemViewInfo and an Android Context, and returns a View.
		/// </summary>
		[Register ("createNewView", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;Landroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Landroid_content_Context_Handler:DevExpress.Android.Scheduler.Providers.INativeViewProviderInvoker, GarleDor.a")]
		global::Android.Views.View CreateNewView (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1, global::Android.Content.Context p2);

		/// <summary>
		/// The "I" after the parameter list means Java receives a primitive int.
		/// </summary>
		[Register ("getStubColor", "(ILcom/devexpress/scheduler/viewInfos/ItemViewInfo;)I", "GetGetStubColor_ILcom_devexpress_scheduler_viewInfos_ItemViewInfo_Handler:DevExpress.Android.Scheduler.Providers.INativeViewProviderInvoker, GarleDor.a")]
		int GetStubColor (int p0, global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo p1);

	}
}
