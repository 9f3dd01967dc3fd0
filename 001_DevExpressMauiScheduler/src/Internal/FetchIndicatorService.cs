/*
 * Maps the indicator calls onto the storage's views: showing the splash screen sets IsDataLoading
 * on every view and closing it clears the flag. Retries wait 500 ms, and the error panel always
 * resolves false, so a caller that depends on it stops retrying.
 */
using System;
using System.Threading.Tasks;

namespace DevExpress.Maui.Scheduler.Internal {
	class FetchIndicatorService : IFetchIndicatorService {
		public FetchIndicatorService(SchedulerDataStorage storage) {
			Storage = storage;
		}
		SchedulerDataStorage Storage { get; }
		public int RetryDelay => 500;
		public bool ShowWaitIndicator => true;
		public void CloseErrorPanel() {
		}
		public void CloseSplashScreen() => SetIsDataLoading(false);
		public Task<bool> ShowErrorPanel(Exception ex) => Task.FromResult(false);
		public void ShowSplashScreen() => SetIsDataLoading(true);
		void SetIsDataLoading(Boolean IsDataLoading) => Storage.ForEachView((view) => view.IsDataLoading = IsDataLoading);
	}
}
