/*
 * Contract for a fetch indicator: a splash screen, an error panel with an async bool result, a
 * retry delay, and a wait-indicator switch.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	using System;
	using System.Threading.Tasks;

	interface IFetchIndicatorService
	{
		void ShowSplashScreen();
		Task<bool> ShowErrorPanel(Exception ex);
		void CloseSplashScreen();
		void CloseErrorPanel();
		int RetryDelay { get; }
		bool ShowWaitIndicator { get; }
	}
}
