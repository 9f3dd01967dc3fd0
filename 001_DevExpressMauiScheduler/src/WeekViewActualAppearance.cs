/*
 * Week-view actual appearance; its Element returns the base element cast to WeekView.
 */
namespace DevExpress.Maui.Scheduler {
	public class WeekViewActualAppearance : DayViewBaseActualAppearance {
		internal WeekViewActualAppearance(WeekView owner)
			: base(owner) {
		}
		protected override WeekView Element {
			get { return (WeekView)base.Element; }
		}
	}
}
