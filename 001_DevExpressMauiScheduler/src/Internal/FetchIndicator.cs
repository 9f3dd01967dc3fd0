/*
 * Uses the locker as a nesting guard, so overlapping loads show the busy indicator once. The
 * service's splash screen is shown only when no earlier request holds the lock, and it is closed
 * only after every show has been matched by a close.
 */
using System;
using System.Threading.Tasks;

namespace DevExpress.Maui.Scheduler.Internal {
	class FetchIndicator {
		readonly Locker splashScreenLocker = new Locker();
		public IFetchIndicatorService Service { get; set; }
		public void ShowSplashScreen() {
			CloseErrorPanel();
			splashScreenLocker.DoIfNotLocked(() => ShowSplashScreenCore());
			splashScreenLocker.Lock();
		}
		public void CloseSplashScreen() {
			splashScreenLocker.Unlock();
			if(!splashScreenLocker.IsLocked)
				Service?.CloseSplashScreen();
		}
		public void CloseErrorPanel() {
			Service?.CloseErrorPanel();
		}
		/// <summary>
		/// A visible splash screen is hidden while the error panel is open and shown again
		/// afterwards. The returned flag tells the fetcher whether to keep retrying.
		/// </summary>
		public async Task<bool> ShowErrorPanel(Exception ex) {
			bool isSplashScreenVisible = splashScreenLocker.IsLocked;
			if(isSplashScreenVisible)
				Service.CloseSplashScreen();
			var result = await Service.ShowErrorPanel(ex);
			if(isSplashScreenVisible)
				ShowSplashScreenCore();
			return result;
		}
		void ShowSplashScreenCore() {
			if(Service?.ShowWaitIndicator ?? false)
				Service?.ShowSplashScreen();
		}
	}
}
