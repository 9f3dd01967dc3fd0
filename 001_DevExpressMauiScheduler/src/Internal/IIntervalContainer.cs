/*
 * Exposes one DateTimeRange interval for any container that has one.
 */
namespace DevExpress.Maui.Scheduler.Internal
{
	public interface IIntervalContainer
	{
		DateTimeRange Interval { get; }
	}
}
