/*
 * Five ways a color can be saved, starting with Auto at value 0.
 */
namespace DevExpress.Maui.Scheduler {
	public enum ColorSavingType {
		Auto,
		OleColor,
		ArgbColor,
		ColorString,
		ColorInstance
	}
}
