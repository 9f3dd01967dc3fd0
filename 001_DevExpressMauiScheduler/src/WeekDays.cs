/*
 * Days of the week as flags, Sunday = 1 up to Saturday = 64, so all seven days make 127.
 */
namespace DevExpress.Maui.Scheduler {
	[Flags]
	public enum WeekDays {
		None = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		WeekendDays = Sunday | Saturday,
		WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
		EveryDay = WeekendDays | WorkDays,
	}
	/// <summary>
	/// January is 1, so a month number casts straight to the enum and back.
	/// </summary>
	public enum MonthOfYear {
		January = 1, February, March, April, May, June, July, August, September, October, November, December,
	}
}
