/*
 * Creates item views on background threads, one worker per owner panel, and hands them back on the
 * UI thread. RequestNewView finds or creates the panel's ViewGenerator and queues the container
 * and logical index. The worker calls the container's CreateNewView, tags the view with its index
 * and dispatches ViewLoaded through the application dispatcher. A worker idle for 60 seconds
 * removes itself from the map and ends, and a later request starts it again. CancelRequestedViews
 * and Recycle dispose generators, which drops their pending requests.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;
using Microsoft.Maui.Controls;
using Object = Java.Lang.Object;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class ThreadedViewLoader : Object, IViewLoader, IRecyclable
    {
        private readonly ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator> generators;
        public ThreadedViewLoader()
        {
            generators = new ConcurrentDictionary<ManagedLayoutViewGroup, ViewGenerator>();
        }
        public bool IsRecycled { get; set; }
        public void RequestNewView(IViewProviderContainer viewProviderContainer, int logicalIndex)
        {
            // Under contention ConcurrentDictionary may run the factory more than once but keeps a
            // single result; a discarded generator holds only an unstarted thread.
            generators.GetOrAdd(viewProviderContainer.OwnerPanel, (panel) => new ViewGenerator(viewProviderContainer.OwnerPanel, this)).Enqueue(viewProviderContainer, logicalIndex);
        }
        public void CancelRequestedViews(ManagedLayoutViewGroup viewGroup)
        {
            // The generator leaves the map before Dispose, and since Dispose sets isDisposed, the
            // worker does not try to remove it again.
            if (viewGroup == null) return;
            if (generators.TryRemove(viewGroup, out var viewGenerator))
            {
                viewGenerator.Dispose();
            }
        }
        public void Recycle()
        {
            // Guarded by IsRecycled, so a second call does nothing.
            if (IsRecycled) return;
            foreach (var generator in generators.Values)
                generator.Dispose();
            generators.Clear();
            ViewInfoFactory.RecycleInstance(this);
            IsRecycled = true;
        }

        class ViewGenerator : System.IDisposable
        {
            /// <summary>
            /// Milliseconds: a worker waits at most 60 seconds for new work before it exits.
            /// </summary>
            const int MAX_WAIT_TIME_MILLIS = 60000;
            readonly ManagedLayoutViewGroup ownerPanel;
            readonly ThreadedViewLoader viewLoader;
            Thread thread;
            /// <summary>
            /// Set by Dispose so the worker stops after its current view; each Enqueue clears it.
            /// </summary>
            bool isInterrupted;
            bool isDisposed;
            /// <summary>
            /// Set under the signal lock by a worker that timed out and took itself out of the map.
            /// </summary>
            bool isExiting;

            public readonly ConcurrentQueue<QueuedView> generatorQueue = new ConcurrentQueue<QueuedView>();
            readonly object signal = new object();

            public ViewGenerator(ManagedLayoutViewGroup ownerPanel, ThreadedViewLoader viewLoader)
            {
                this.ownerPanel = ownerPanel;
                this.viewLoader = viewLoader;
                // Created unstarted; the first Enqueue starts it.
                thread = new Thread(ProcessQueue);
            }
            public void Enqueue(IViewProviderContainer viewProviderContainer, int logicalIndex)
            {
                // The item is queued before the lock is taken, so a worker that checks the queue
                // under the lock sees it.
                generatorQueue.Enqueue(new QueuedView(viewProviderContainer, logicalIndex));
                isInterrupted = false;
                lock (signal)
                {
                    // A worker that has left the map but not yet stopped is replaced by a fresh,
                    // unstarted one, and the generator goes back into the map.
                    if (isExiting)
                    {
                        isExiting = false;
                        viewLoader.generators.TryAdd(ownerPanel, this);
                        thread = new Thread(ProcessQueue);
                    }
                    // A waiting worker is woken by Pulse. A stopped one is replaced, because a
                    // finished Thread cannot be started again. A running worker needs nothing, as
                    // it drains the queue itself.
                    switch (thread.ThreadState)
                    {
                        case ThreadState.Unstarted:
                            thread.Start();
                            break;
                        case ThreadState.WaitSleepJoin:
                            Monitor.Pulse(signal);
                            break;
                        case ThreadState.Stopped:
                            thread = new Thread(ProcessQueue);
                            thread.Start();
                            break;
                    }
                }
            }

            /// <summary>
            /// Pulse must be called while the lock is held; it wakes a worker blocked in
            /// Monitor.Wait so the worker sees isInterrupted and leaves. isDisposed then stops it
            /// from dispatching further views or removing itself from the map.
            /// </summary>
            public void Dispose()
            {
                generatorQueue.Clear();
                isInterrupted = true;
                lock (signal)
                {
                    Monitor.Pulse(signal);
                }
                isDisposed = true;
            }

            void ProcessQueue()
            {
                while (true)
                {
                    if (isInterrupted)
                    {
                        if (!isDisposed)
                        {
                            // This overload removes the entry only while it still maps this panel
                            // to this generator, so a newer generator for the same panel stays.
                            viewLoader.generators.TryRemove(new KeyValuePair<ManagedLayoutViewGroup, ViewGenerator>(ownerPanel, this));
                        }
                        break;
                    }

                    if (generatorQueue.IsEmpty)
                    {
                        lock (signal)
                        {
                            // The check is repeated under the lock because Enqueue may add an item
                            // between the outer check and taking the lock. Wait ends on a Pulse or
                            // after the timeout.
                            if (generatorQueue.IsEmpty)
                                Monitor.Wait(signal, MAX_WAIT_TIME_MILLIS);
                            if (generatorQueue.IsEmpty)
                            {
                                if (!isDisposed)
                                {
                                    isExiting = true;
                                    viewLoader.generators.TryRemove(new KeyValuePair<ManagedLayoutViewGroup, ViewGenerator>(ownerPanel, this));
                                }
                                break;
                            }
                        }
                    }

                    // CreateNewView runs on this worker thread. The loop ends when the queue is
                    // empty or Dispose interrupts it.
                    while (generatorQueue.TryDequeue(out var queuedItem) && !isInterrupted)
                    {
                        var viewFromProviderContainer = queuedItem.ViewProviderContainer.CreateNewView(queuedItem.LogicalIndex, ownerPanel.Context);
                        if (viewFromProviderContainer == null) continue;
                        // BindView later reads the logical index back from this tag.
                        viewFromProviderContainer.SetTag(Resource.Id.logicalIndex, queuedItem.LogicalIndex);
                        if (!isDisposed)
                        {
                            var container = queuedItem.ViewProviderContainer;
                            Application.Current.Dispatcher.Dispatch(() =>
                            {
                                // OwnerPanel is read only when the action runs on the UI thread,
                                // and by then it may be null, for example after the container's
                                // Recycle.
                                container.OwnerPanel?.ViewLoaded(container, viewFromProviderContainer);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Immutable pair of a container and a logical index for one pending view.
        /// </summary>
        class QueuedView
        {
            public QueuedView(IViewProviderContainer viewProviderContainer, int logicalIndex)
            {
                ViewProviderContainer = viewProviderContainer;
                LogicalIndex = logicalIndex;
            }

            public IViewProviderContainer ViewProviderContainer { get; }

            public int LogicalIndex { get; }
        }
    }
}
