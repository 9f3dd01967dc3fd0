/*
 * Links a native panel with a TemplatedViewProvider and uses each ViewInfos entry directly as the
 * view model of its logical index. RequestView returns a cached view when the provider has one for
 * the item's template. Otherwise it queues a request with ViewLoader and returns null, and the
 * view arrives later through the loader. Most calls return nothing, null or 0 once ViewProvider is
 * null, as it is after Recycle.
 */
using System.Collections;
using Android.Content;
using Android.Views;
using View = Android.Views.View;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;
using Java.Lang;
using Object = Java.Lang.Object;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class TemplatedViewProviderContainer : Object, IViewProviderContainer, IRecyclable
    {
        public ManagedLayoutViewGroup OwnerPanel { get; set; }
        public IList ViewInfos { get; set; }
        public IViewLoader ViewLoader { get; set; }
        public TemplatedViewProvider ViewProvider { get; set; }
        public bool IsRecycled { get; set; }

        public View RequestView(int logicalIndex)
        {
            View viewFromReuse = (ViewProvider).GetViewFromCache(logicalIndex, GetViewModel(logicalIndex));
            if (viewFromReuse != null)
                return viewFromReuse;

            // Without a loader no request is queued, and the caller gets no view.
            if (ViewLoader == null)
                return null;

            ViewLoader.RequestNewView(this, logicalIndex);
            return null;
        }

        public void BindView(View view)
        {
            if (ViewProvider == null)
                return;
            // The index comes from the tag set when the view was created or taken from the cache.
            int logicalindex = (int)view.GetTag(Resource.Id.logicalIndex);
            (ViewProvider).BindView(view, GetViewModel(logicalindex));
        }

        public View CreateNewView(int logicalIndex, Context context)
        {
            if (ViewProvider == null)
                return null;
            return (ViewProvider).CreateNewView(logicalIndex, GetViewModel(logicalIndex), context);
        }

        public int GetStubColor(int logicalIndex)
        {
            if (ViewProvider == null)
                return 0;
            return (ViewProvider).GetStubColor();
        }

        /// <summary>
        /// Clears every reference, ViewProvider included, and returns the instance to
        /// ViewInfoFactory, so all properties must be set again before reuse.
        /// </summary>
        public void Recycle()
        {
            (ViewProvider).Recycle();
            OwnerPanel = null;
            ViewInfos = null;
            ViewLoader = null;
            ViewProvider = null;
            ViewInfoFactory.RecycleInstance(this);
        }

        public void RecycleView(View view)
        {
            if (ViewProvider == null)
                return;
            (ViewProvider).RecycleView(view);
        }

        protected virtual object GetViewModel(int logicalIndex)
        {
            // A null list gives a null view model instead of throwing.
            return ViewInfos?[logicalIndex];
        }
    }
}
