/*
 * Builds item views from a MAUI DataTemplate, resolving DataTemplateSelectors per view model, and
 * wraps each view in a DXViewContainer. New views start with platform layout switched off. Binding
 * switches it on, sets the view model as BindingContext and adds the element to ParentView's
 * visual children. Recycling removes the element again and queues the view under its resolved
 * template. The cache is static, so all instances share reusable views per template;
 * GetViewFromCache hands them out again, tagged with the new logical index.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;
using View = Android.Views.View;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class TemplatedViewProvider
    {
        /// <summary>
        /// Runs on every visual element of a bound view. The Layout call is skipped when the width
        /// or the height is still -1.
        /// </summary>
        static readonly Action<VisualElement> EnableLayoutAction = element =>
        {
            element.IsPlatformStateConsistent = true;
            element.IsPlatformEnabled = true;
            if (element.Width != -1 && element.Height != -1)
                element.Layout(new Microsoft.Maui.Graphics.Rect(0, 0, -1, -1));
        };

        static readonly Action<VisualElement> DisableLayoutAction = element =>
        {
            element.IsPlatformStateConsistent = true;
            element.IsPlatformEnabled = false;
        };

        protected Dictionary<DataTemplate, HashSetQueue<View>> ViewCache => viewCache;
        /// <summary>
        /// Keyed by the resolved template, not by the selector, matching the Template stored in
        /// each container, so a view is reused only for the same resolved template.
        /// </summary>
        static readonly Dictionary<DataTemplate, HashSetQueue<View>> viewCache = new Dictionary<DataTemplate, HashSetQueue<View>>();

        public Context Context { get; set; }
        public ViewBase ParentView { get; set; }
        public DataTemplate Template { get; set; }

        public virtual View GetViewFromCache(int logicalIndex, object viewModel)
        {
            var itemDataTemplate = GetDataTemplate(Template, viewModel);
            if (ViewCache.TryGetValue(itemDataTemplate, out var cachedViewQueue) && cachedViewQueue.Count > 0)
            {
                var viewFromReuse = cachedViewQueue.Dequeue();
                viewFromReuse.SetTag(Resource.Id.logicalIndex, logicalIndex);
                return viewFromReuse;
            }
            return null;
        }

        public virtual void BindView(View view, object viewModel)
        {
            // A view that is not a DXViewContainer, or that has no element, is left unbound.
            if (!(view is DXViewContainer viewContainer) || viewContainer.Element == null)
                return;

            ElementTree.IterateOverVisualElements(viewContainer.Element, EnableLayoutAction);
            viewContainer.Element.BindingContext = viewModel;
            ParentView.VisualChildrenCore.Add(viewContainer.Element);
        }

        public void Recycle()
        { }

        public virtual void RecycleView(View view)
        {
            if (!(view is DXViewContainer viewContainer) || viewContainer.Template == null)
                return;

            // HashSetQueue ignores a view that is already waiting, so recycling a view twice
            // cannot make it be handed out twice.
            ViewCache
                .GetOrAdd(viewContainer.Template, () => new HashSetQueue<View>())
                .Enqueue(view);
            ParentView.VisualChildrenCore.Remove(viewContainer.Element);
        }

        public virtual View CreateNewView(int logicalIndex, object viewModel, Context context)
        {
            var itemDataTemplate = GetDataTemplate(Template, viewModel);
            VisualElement itemView = (VisualElement)itemDataTemplate.CreateContent();
            // Platform layout stays off until BindView switches it on.
            ElementTree.IterateOverVisualElements(itemView, DisableLayoutAction);
            return new DXViewContainer(context, itemView, itemDataTemplate, true);
        }

        public int GetStubColor()
        {
            return 0;
        }

        /// <summary>
        /// Recurses because a selector may pick another selector; it stops at the first plain
        /// DataTemplate. A null from SelectTemplate is returned as it is.
        /// </summary>
        protected DataTemplate GetDataTemplate(DataTemplate selector, object item)
        {
            var template = selector as DataTemplateSelector;
            if (template == null)
                return selector;

            return GetDataTemplate(template.SelectTemplate(item, ParentView), item);
        }
    }
}
