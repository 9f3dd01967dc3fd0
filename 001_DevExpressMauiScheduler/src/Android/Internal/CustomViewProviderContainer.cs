/*
 * Feeds a native scheduler panel with item views drawn by an IViewProvider. For a logical index it
 * takes the view info and view model from two parallel lists and hands both to the provider, cast
 * to ItemViewInfo and ItemViewModel. RequestView first asks a caching provider for a reusable
 * view; otherwise it queues a request with ViewLoader and returns null, and the new view reaches
 * the panel later through the loader. Recycle drops the panel, lists and loader and returns the
 * instance to ViewInfoFactory, so these must be set again before reuse.
 */
using System.Collections;
using Android.Content;
using Android.Views;
using View = Android.Views.View;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;
using DevExpress.Android.Scheduler.ViewInfos;
using Java.Lang;
using Object = Java.Lang.Object;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class CustomViewProviderContainer : Object, IViewProviderContainer, IRecyclable
    {
        public IViewProvider ViewProvider { get; set; }

        public ManagedLayoutViewGroup OwnerPanel { get; set; }
        public IList ViewInfos { get; set; }
        public IList ViewModels { get; set; }
        public IViewLoader ViewLoader { get; set; }
        public bool IsRecycled { get; set; }

        public void BindView(View view)
        {
            // The index comes from the view's tag, set when the view was created or handed out, so
            // a view without that tag cannot be bound.
            int logicalIndex = (int)view.GetTag(Resource.Id.logicalIndex);
            ViewProvider.BindView(view, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
        }

        public View CreateNewView(int logicalIndex, Context context)
        {
            return ViewProvider.CreateNewView(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex), context);
        }

        public int GetStubColor(int logicalIndex)
        {
            return ViewProvider.GetStubColor(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
        }

        public void Recycle()
        {
            if (ViewProvider is ICachedViewProvider cachedViewProvider)
                cachedViewProvider.Recycle();
            OwnerPanel = null;
            ViewInfos = null;
            ViewModels = null;
            ViewLoader = null;
            ViewInfoFactory.RecycleInstance(this);
        }

        public void RecycleView(View view)
        {
            if (ViewProvider is ICachedViewProvider cachedViewProvider)
                cachedViewProvider.RecycleView(view);
        }

        /// <summary>
        /// Null means no view is ready yet. Only an ICachedViewProvider is asked for a cached view,
        /// and a null from its cache also falls through to the loader.
        /// </summary>
        public View RequestView(int logicalIndex)
        {
            if (ViewProvider is ICachedViewProvider cachedViewProvider)
            {
                var viewFromCache = cachedViewProvider.RequestViewFromCache(logicalIndex, (ItemViewInfo)GetViewInfo(logicalIndex), (ItemViewModel)GetViewModel(logicalIndex));
                if (viewFromCache != null)
                    return viewFromCache;
            }

            ViewLoader.RequestNewView(this, logicalIndex);
            return null;
        }

        /// <summary>
        /// Virtual so a subclass can map several logical indices onto one entry; here the index
        /// must lie inside ViewModels.
        /// </summary>
        protected virtual object GetViewModel(int logicalIndex)
        {
            return ViewModels[logicalIndex];
        }

        protected virtual object GetViewInfo(int logicalIndex)
        {
            return ViewInfos[logicalIndex];
        }
    }
}
