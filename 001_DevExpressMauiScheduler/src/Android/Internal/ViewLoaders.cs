namespace DevExpress.Maui.Scheduler.Android.Internal {
	/// <summary>
	/// Keeps one loader per scheduler element. Every element without a template shares one
	/// frame-time loader, and every element with a template shares one threaded loader.
	/// </summary>
	public class ViewLoaders {
		DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader frameTimeViewLoader;
		ThreadedViewLoader threadedViewLoader;
		public DevExpress.Android.Scheduler.Providers.IViewLoader CellViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader AppointmentViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader DayHeaderViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader AllDayCellViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader AllDayAppointmentViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader TimeRulerCellViewLoader { get; set; }
		public DevExpress.Android.Scheduler.Providers.IViewLoader TimeRulerHeaderViewLoader { get; set; }
		public void InitForDayView(DayViewBase dayView) {
			// Recycling first releases the loaders chosen for a previous view before the new ones
			// are assigned.
			Recycle();
			CellViewLoader = CreateViewLoader(dayView.CellTemplate);
			AppointmentViewLoader = CreateViewLoader(dayView.AppointmentTemplate);
			DayHeaderViewLoader = CreateViewLoader(dayView.HeaderItemTemplate);
			AllDayCellViewLoader = CreateViewLoader(dayView.AllDayCellTemplate);
			AllDayAppointmentViewLoader = CreateViewLoader(dayView.AllDayAppointmentTemplate);
			TimeRulerCellViewLoader = CreateViewLoader(dayView.TimeRulerCellTemplate);
			TimeRulerHeaderViewLoader = CreateViewLoader(dayView.TimeRulerHeaderTemplate);
		}
		public void InitForMonthView(MonthView monthView) {
			// Month view assigns only the cell, appointment and header loaders, so the all-day and
			// time ruler loaders stay null after Recycle.
			Recycle();
			CellViewLoader = CreateViewLoader(monthView.CellTemplate);
			AppointmentViewLoader = CreateViewLoader(monthView.AppointmentTemplate);
			DayHeaderViewLoader = CreateViewLoader(monthView.HeaderItemTemplate);
		}
		/// <summary>
		/// Both shared loaders are recycled, and every property is cleared so none still points at
		/// a recycled loader.
		/// </summary>
		void Recycle() {
			if (frameTimeViewLoader != null) {
				frameTimeViewLoader.Recycle();
				frameTimeViewLoader = null;
			}
			if (threadedViewLoader != null) {
				threadedViewLoader.Recycle();
				threadedViewLoader = null;
			}
			CellViewLoader = null;
			AppointmentViewLoader = null;
			DayHeaderViewLoader = null;
			AllDayCellViewLoader = null;
			AllDayAppointmentViewLoader = null;
			TimeRulerCellViewLoader = null;
			TimeRulerHeaderViewLoader = null;
		}
		DevExpress.Android.Scheduler.Providers.IViewLoader CreateViewLoader(Microsoft.Maui.Controls.DataTemplate dataTemplate) {
			// A null template selects the frame-time loader; otherwise the threaded loader is
			// used. Each is created on first need and reused until Recycle. For example, a day
			// view with only AppointmentTemplate set gets the threaded loader for appointments and
			// the frame-time loader for the other six elements.
			if(dataTemplate == null) {
				if (frameTimeViewLoader == null) {
					frameTimeViewLoader = DevExpress.Android.Scheduler.NativeObjectFactory.CreateFrameTimeViewLoader();
				}
				return frameTimeViewLoader;
			}
			if (threadedViewLoader == null) {
				// A pooled instance is taken when one is available, and its IsRecycled flag is
				// cleared to mark it in use.
				threadedViewLoader = ViewInfoFactory.GetRecycledInstance<ThreadedViewLoader>();
				if (threadedViewLoader == null) {
					threadedViewLoader = new ThreadedViewLoader();
				}
				threadedViewLoader.IsRecycled = false;
			}
			return threadedViewLoader;
		}
	}
}
