/*
 * Binds a Java container with members like INativeViewProvider's, minus the ItemViewInfo argument.
 * It holds a list of view infos, an owner ManagedLayoutViewGroup and an IViewLoader. The container
 * can create, bind, request and recycle Android views. The same panel type is what
 * IViewLoader.CancelRequestedViews takes, and RequestNewView takes a container of this type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Scheduler.Panels;

namespace DevExpress.Android.Scheduler.Providers {
	[Register("com/devexpress/scheduler/providers/ViewProviderContainer", "", "DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker")]
	public interface IViewProviderContainer : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// A settable property: getter and setter each carry their own Register attribute, since
		/// Java exposes them as separate getOwnerPanel and setOwnerPanel methods.
		/// </summary>
		global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup OwnerPanel {
			[Register ("getOwnerPanel", "()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;", "GetGetOwnerPanelHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")] get;
			[Register ("setOwnerPanel", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")] set;
		}

		/// <summary>
		/// Java returns java.util.List, bound here as a non-generic IList. Elements come back as
		/// object and must be cast by the caller.
		/// </summary>
		global::System.Collections.IList ViewInfos {
			[Register ("getViewInfos", "()Ljava/util/List;", "GetGetViewInfosHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")] get;
		}

		/// <summary>
		/// Read-only: only a getter is registered, so managed code cannot replace the loader
		/// through this interface.
		/// </summary>
		global::DevExpress.Android.Scheduler.Providers.IViewLoader ViewLoader {
			[Register ("getViewLoader", "()Lcom/devexpress/scheduler/providers/ViewLoader;", "GetGetViewLoaderHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")] get;
		}

		[Register ("bindView", "(Landroid/view/View;)V", "GetBindView_Landroid_view_View_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		void BindView (global::Android.Views.View p0);

		[Register ("createNewView", "(ILandroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILandroid_content_Context_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		global::Android.Views.View CreateNewView (int p0, global::Android.Content.Context p1);

		[Register ("getStubColor", "(I)I", "GetGetStubColor_IHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		int GetStubColor (int p0);

		[Register ("recycle", "()V", "GetRecycleHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		void Recycle ();

		/// <summary>
		/// Takes a View back; "(Landroid/view/View;)V" returns nothing.
		/// </summary>
		[Register ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		void RecycleView (global::Android.Views.View p0);

		/// <summary>
		/// Takes only an int and returns a View. Compare CreateNewView, which also needs a Context.
		/// </summary>
		[Register ("requestView", "(I)Landroid/view/View;", "GetRequestView_IHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, GarleDor.a")]
		global::Android.Views.View RequestView (int p0);

	}
}
