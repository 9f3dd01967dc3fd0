/*
 * Declares SnapToCellsMode (Auto, Always, Never) and WeekOfMonth, which runs from None through
 * Last.
 */
namespace DevExpress.Maui.Scheduler {
	public enum SnapToCellsMode {
		Auto,
		Always,
		Never
	}
	public enum WeekOfMonth {
		None,
		First,
		Second,
		Third,
		Fourth,
		Last
	}
}
