/*
 * Declares Android view-provider contracts. IViewProvider creates a native view, binds a view, and
 * picks a stub color, each from a logical index, item view info and view model.
 * ICachedViewProvider adds lookup of a view from a cache and recycling of one view or all views.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using View = Android.Views.View;
using DevExpress.Android.Core;
using DevExpress.Android.Scheduler.ViewInfos;
using Base = DevExpress.Android.Scheduler;
namespace DevExpress.Maui.Scheduler.Android.Internal {
	public interface IViewProvider {
		View CreateNewView(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel, Context context);
		void BindView(View view, ItemViewInfo viewInfo, ItemViewModel viewModel);
		int GetStubColor(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel);
	}
	public interface ICachedViewProvider : IViewProvider {
		View RequestViewFromCache(int logicalIndex, ItemViewInfo viewInfo, ItemViewModel viewModel);
		void RecycleView(View view);
		void Recycle();
	}
	/// <summary>
	/// Internal recycling contract that pairs a settable recycled flag with a Recycle call.
	/// </summary>
	interface IRecyclable {
		bool IsRecycled { get; set; }
		void Recycle();
	}
}
