/*
 * Combinable refresh bits 1, 2 and 4; All is 15, which sets each of them.
 */
namespace DevExpress.Maui.Scheduler {
	using System;
	[Flags]
	public enum RefreshDataKind {
		Labels = 1,
		Statuses = 2,
		Appointments = 4,
		All = 15
	}
}
