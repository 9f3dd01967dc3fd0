/*
 * Event data carrying one row index, held as a double.
 */
using System;

namespace DevExpress.Maui.Scheduler.Internal {
	internal class TimeToPositionEventArgs : EventArgs {
		public TimeToPositionEventArgs(double rowIndex) {
			RowIndex = rowIndex;
		}
		public double RowIndex { get; }
	}
}
