using System;
using System.Collections;
using System.Collections.Generic;
#if ANDROID || IOS
using Color = DevExpress.Maui.Core.Internal.CrossPlatformDrawingColor;
#endif
namespace DevExpress.Maui.Scheduler.Internal {
	static class CellContainerViewModelTestHelper {
		internal static bool DefaultISupportDataVirtualizationIsVisible = true;
	}
	public interface ICellContainerViewModel : IIntervalContainer, IDisposable {
		int LogicalIndex { get; }
		IList Cells { get; }
		IList<AppointmentViewModel> Appointments { get; }
		ContainerState State { get; }
		void SetDirtyState();
		void SetLayoutContextProcessedState(UpdateDescriptor updateDescriptor);
		void InvalidateCells();
		void InvalidateAppointments();
	}
	public enum ContainerState {
		Actual,
		Dirty,
		LayoutContextProcessed,
		Empty
	}
	[Flags]
	enum CellDrawFlags {
		WorkTime = 1 << 0,
		NonWorkTime = 1 << 1,
		Today = 1 << 2,
		NonToday = 1 << 3,
		HourEndBoundary = 1 << 4,
		NonHourEndBoundary = 1 << 5,
		FirstDayOfMonth = 1 << 6
	}
}
