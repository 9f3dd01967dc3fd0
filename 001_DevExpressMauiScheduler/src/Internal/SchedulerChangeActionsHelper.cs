/*
 * Tests that every bit of checkedItem is set in action, so a zero checkedItem always passes.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public static class SchedulerChangeActionsHelper {
		public static bool Contains(this SchedulerChangeActions action, SchedulerChangeActions checkedItem) {
			return (action & checkedItem) == checkedItem;
		}
	}
}
