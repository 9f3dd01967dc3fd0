/*
 * Loads scheduler items on demand. A requested interval (empty means the visible one) is trimmed
 * against cached and loading ranges, raised as a fetch event, and its sync or async result is
 * merged into the item collection. Initialization is lazy and happens on the first fetch. While
 * fetching is locked, requested ranges accumulate and are loaded together on the next unlocked
 * fetch. Async loads show the busy indicator and block editing until they finish.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace DevExpress.Maui.Scheduler.Internal {
	internal abstract class Fetcher<T> where T : SourceObjectContainer {
		int locking;
		/// <summary>
		/// Holds the union of ranges requested while fetching was locked. It is merged into the
		/// next unlocked request and then reset.
		/// </summary>
		DateTimeRange lockedRange = DateTimeRange.Empty;
		protected DataSource dataSource;
		protected SchedulerBoundCollectionBase<T> schedulerItems;
		protected DXObservableCollection<object> FetchedObjects;
		protected RangeFetchController rangeController;
		/// <summary>
		/// Holds the pending async loads so that CancelAllLoading can cancel each one. lockAsync
		/// counts them so editing stays blocked until the last one finishes.
		/// </summary>
		ConcurrentBag<FetchDataEventArgs> loadingArgs = new ConcurrentBag<FetchDataEventArgs>();
		int lockAsync = 0;
		protected abstract bool HasSubscription();
		protected abstract void SetItems();
		protected abstract void RaiseFetchItems(FetchDataEventArgs args);
		protected abstract void ThrowIdExpected();
		protected abstract void CheckFetchEventAndItemSource();
		protected abstract AppointmentMappings GetMapping();
		protected internal bool FetchInitialized { get; set; }
		protected bool IsLocked => locking > 0;
		protected SchedulerDataStorage Storage => dataSource?.DataStorage;
		public Fetcher(DataSource dataSource) {
			this.dataSource = dataSource;
			SetItems();
		}
		/// <summary>
		/// Refetches specific items by id instead of by interval. Ids requested but not returned
		/// are removed in AddResult.
		/// </summary>
		public void ReloadItems(object[] ids) {
			var args = new FetchDataEventArgs(ids, GetMapping(), new System.Threading.CancellationTokenSource(), dataSource?.DataStorage);
			Storage.FetchIndicator.CloseErrorPanel();
			RaiseFetchAddAsync(args);
			FinishFetch();
		}
		public void EnsureFetchItems() {
			EnsureFetchItems(DateTimeRange.Empty);
		}
		public async Task EnsureFetchItemsAsync() {
			await EnsureFetchItemsAsync(DateTimeRange.Empty);
		}
		public async Task EnsureFetchItemsAsync(DateTimeRange interval) {
			if(!HasSubscription())
				return;
			if(Storage == null)
				return;
			TryInitialize();
			await PopulateItems(interval);
			FinishFetch();
		}
		public void EnsureFetchItems(DateTimeRange interval) {
			if(!HasSubscription())
				return;
			if(Storage == null)
				return;
			TryInitialize();
			PopulateItems(interval);
			FinishFetch();
		}
		/// <summary>
		/// In Bound mode this clears the source collection the items are built from; in Unbound
		/// mode it clears the items directly.
		/// </summary>
		public void ClearFetchedData() {
			if(!FetchInitialized)
				return;
			rangeController.ClearCached();
			if(dataSource.FetchMode == FetchMode.Bound) {
				FetchedObjects.Clear();
				return;
			}
			schedulerItems.Clear();
		}
		public void LockFetch() {
			locking++;
		}
		/// <summary>
		/// Each call must pair with an earlier LockFetch. When fetch is true, the visible range is
		/// requested, and once the count reaches zero that request also loads the ranges gathered
		/// while locked.
		/// </summary>
		public void UnlockFetch(bool fetch) {
			if(locking == 0)
				throw new InvalidOperationException();
			locking--;
			if(fetch)
				EnsureFetchItems();
		}
		public void OnDataStorageChanged() {
			SetItems();
		}
		/// <summary>
		/// The interval is marked as cached only when the handler set a result. If neither result
		/// is set, nothing is recorded and the range can be requested again.
		/// </summary>
		async Task AddFetchedItems(FetchDataEventArgs args) {
			if(args.Result != null) 
				AddFetchedItemsSync(args);
			else if(args.AsyncResult != null) {
				await AddFetchedItemsAsync(args);
				if(args.CancellationToken.IsCancellationRequested)
					return;
			}
			else
				return;
			rangeController.AddCached(args.Interval);
		}
		void AddFetchedItemsSync(FetchDataEventArgs args) {
			IEnumerable<T> items = args.Result.Select(source => CreateItem(source));
			AddResult(items, args.Ids);
		}
		async Task AddFetchedItemsAsync(FetchDataEventArgs args) {
			object[] objects = await args.AsyncResult;
			if(!args.CancellationToken.IsCancellationRequested)
				AddResult(objects.Select(source => CreateItem(source)), args.Ids);
		}
		public void CancelAllLoading() {
			foreach(var args in loadingArgs) {
				args.CancellationTokenSource.Cancel();
				UnlockAsync(args);
			}
			rangeController?.ClearLoading();
		}
		void LockAsync(FetchDataEventArgs args) {
			loadingArgs.Add(args);
			lockAsync++;
			Storage.FetchIndicator.ShowSplashScreen();
			if(lockAsync >= 1) {
				Storage.LockEditing = true;
				Storage.SetIsDataManipulationAllowedProperty(false);
			}
		}
		void UnlockAsync(FetchDataEventArgs args) {
			loadingArgs.TryTake(out args);
			lockAsync--;
			Storage.FetchIndicator.CloseSplashScreen();
			if(lockAsync < 1) {
				Storage.LockEditing = false;
				Storage.SetIsDataManipulationAllowedProperty(true);
			}
		}
		/// <summary>
		/// Adds or replaces items by Id, and removes any requested id that was not returned.
		/// Example: ids [1,2] with a result of [1] replaces item 1 and removes item 2. Interval
		/// fetches pass no ids, so they never remove anything.
		/// </summary>
		void AddResult(IEnumerable<T> items, IReadOnlyList<object> ids = null) {
			List<object> unreturnedIds = ids == null ? new List<object>() : new List<object>(ids);
			foreach(T item in items) {
				T existingItem = schedulerItems.GetById(item.Id);
				if(existingItem == null)
					schedulerItems.Add(item);
				else
					schedulerItems.Replace(existingItem.index, item);
				unreturnedIds.Remove(item.Id);
			}
			foreach(var rem in unreturnedIds)
				schedulerItems.Remove(schedulerItems.GetById(rem));
		}
		T CreateItem(Object source) {
			T result = dataSource.FetchMode == FetchMode.Bound ? schedulerItems.CreateItem(source) : (T)source;
			if(result.Id == null)
				ThrowIdExpected();
			return result;
		}
		void TryInitialize() {
			if(FetchInitialized)
				return;
			CheckFetchEventAndItemSource();
			if(dataSource.FetchMode == FetchMode.Bound) {
				FetchedObjects = new DXObservableCollection<Object>();
				schedulerItems.Source = FetchedObjects;
			}
			rangeController = new RangeFetchController();
			FetchInitialized = true;
		}
		/// <summary>
		/// Returns without fetching when fetching is locked or nothing is left uncovered. Otherwise
		/// the range is marked as loading before the event is raised, so overlapping requests skip
		/// it.
		/// </summary>
		Task PopulateItems(DateTimeRange interval) {
			Storage.FetchIndicator.CloseErrorPanel();
			var loadInterval = GetRange(interval);
			if(IsLocked) {
				lockedRange = lockedRange.Union(loadInterval);
				return Task.CompletedTask;
			}
			if(lockedRange.IsEmpty == false) {
				loadInterval = loadInterval.Union(lockedRange);
				lockedRange = DateTimeRange.Empty;
			}
			if(loadInterval.IsEmpty)
				return Task.CompletedTask;
			rangeController.StartLoading(loadInterval);
			var args = new FetchDataEventArgs(loadInterval, GetMapping(), new System.Threading.CancellationTokenSource(), Storage);
			return RaiseFetchAddAsync(args);
		}
		/// <summary>
		/// Retries a failed raise or add every RetryDelay ms while the range is still visible. Once
		/// AutoRetryFetchTimeOut ms or AutoRetryFetchMaxCount attempts are exceeded, the error
		/// panel decides: false stops and true resets both limits. Example: with a max count of 3,
		/// the panel opens on the third failure.
		/// </summary>
		async Task RaiseFetchAddAsync(FetchDataEventArgs args) {
			var max = System.Diagnostics.Stopwatch.StartNew();
			var counter = 1;
			var locked = false;
			while(true) {
				try {
					RaiseFetchItems(args);
					// Only the first async attempt takes the lock, so retries don't raise the
					// count again. The unlock after the loop releases it.
					if(args.AsyncResult != null && !locked) {
						locked = true;
						LockAsync(args);
					}
					await AddFetchedItems(args);
					break;
				}
				catch(Exception ex) {
					if(IsSchedulerException(ex))
						throw;
					counter++;
					if(!Storage.IsVisibleRange(args.Interval))
						break;
					await Task.Delay(Storage.FetchIndicator.Service.RetryDelay);
					bool isTimeout = max.ElapsedMilliseconds > dataSource.AutoRetryFetchTimeOut;
					bool isCount = counter > dataSource.AutoRetryFetchMaxCount;
					if(isTimeout || isCount) {
						if(!await Storage.FetchIndicator.ShowErrorPanel(ex))
							break;
						max.Restart();
						counter = 1;
					}
				}
			}
			// A cancelled load was already released by CancelAllLoading.
			if(locked && !args.CancellationToken.IsCancellationRequested)
				UnlockAsync(args);
			rangeController.FinishLoading(args.Interval);
			max.Stop();
		}
		internal void FinishFetch() {
		}
		/// <summary>
		/// Exceptions whose Source matches this assembly's name are rethrown instead of retried.
		/// </summary>
		bool IsSchedulerException(Exception ex) {
			return GetType().Assembly.FullName.StartsWith(ex.Source, StringComparison.Ordinal);
		}
		/// <summary>
		/// An empty interval means the visible interval, widened to FetchRange. An explicit
		/// interval is only trimmed.
		/// </summary>
		DateTimeRange GetRange(DateTimeRange interval) {
			DateTimeRange range;
			DateTimeRange result;
			if(interval.IsEmpty) {
				range = Storage.GetVisibleInterval();
				if(range.IsEmpty)
					return DateTimeRange.Empty;
				result = rangeController.ExcludeByMinRange(range, dataSource.FetchRange);
			}
			else {
				range = interval;
				result = rangeController.ExcludeByMinRange(range, TimeSpan.Zero);
			}
			return result;
		}
	}
}
