namespace DevExpress.Maui.Scheduler.Internal {
	/// <summary>
	/// Controls when the time marker is drawn.
	/// </summary>
	public enum TimeMarkerVisibility {
		Never,
		Always,
		TodayView,
	}
	/// <summary>
	/// Controls when the time indicator is drawn.
	/// </summary>
	public enum TimeIndicatorVisibility {
		/// <summary>
		/// Never display time indicator.
		/// </summary>
		Never,
		/// <summary>
		/// Always display time indicator.
		/// </summary>
		Always,
		TodayView,
		/// <summary>
		/// Display time indicator only for current date.
		/// </summary>
		CurrentDate,
	}
}
