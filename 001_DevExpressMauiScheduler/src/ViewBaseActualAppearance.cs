/*
 * Gives a scheduler view's effective appearance as read-only properties, each computed on every
 * get by calling an abstract getter that a subclass implements. Header item values are returned
 * exactly as the subclass supplies them. Most appointment values fall back: a null from the custom
 * getter is replaced by a fixed default here, or by a theme color read at call time. The owner
 * view goes to the base constructor.
 */
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public abstract class ViewBaseActualAppearance : SchedulerActualAppearance {
		/// <summary>
		/// No fallback applies to header items, so whatever the subclass returns, null included,
		/// reaches the caller.
		/// </summary>
		public Color HeaderItemBackgroundColor { get { return GetHeaderItemBackgroundColor(); } }
		public Color HeaderItemBorderColor { get { return GetHeaderItemBorderColor(); } }
		public Microsoft.Maui.Thickness HeaderItemContentPadding { get { return GetHeaderItemContentPadding(); } }
		public Microsoft.Maui.Thickness HeaderItemBorderThickness { get { return GetHeaderItemBorderThickness(); } }
		public Color HeaderItemWeekDayTextColor { get { return GetHeaderItemWeekDayTextColor(); } }
		public double HeaderItemWeekDayTextFontSize { get { return GetHeaderItemWeekDayTextFontSize(); } }
		public FontAttributes HeaderItemWeekDayTextFontAttributes { get { return GetHeaderItemWeekDayTextFontAttributes(); } }
		public string HeaderItemWeekDayTextFontFamily { get { return GetHeaderItemWeekDayTextFontFamily(); } }
		public Color HeaderItemTodayWeekDayTextColor { get { return GetHeaderItemTodayWeekDayTextColor(); } }
		public double HeaderItemTodayWeekDayTextFontSize { get { return GetHeaderItemTodayWeekDayTextFontSize(); } }
		public FontAttributes HeaderItemTodayWeekDayTextFontAttributes { get { return GetHeaderItemTodayWeekDayTextFontAttributes(); } }
		public string HeaderItemTodayWeekDayTextFontFamily { get { return GetHeaderItemTodayWeekDayTextFontFamily(); } }
		/// <summary>
		/// The null-coalescing fallback works like this: if GetCustomAppointmentBorderColor returns
		/// null, callers get Colors.Transparent. Otherwise the custom color wins.
		/// </summary>
		public Color AppointmentBorderColor { get { return GetCustomAppointmentBorderColor() ?? GetDefaultAppointmentBorderColor(); } }
		public Microsoft.Maui.Thickness AppointmentBorderThickness { get { return GetCustomAppointmentBorderThickness() ?? GetDefaultAppointmentBorderThickness(); } }
		public Microsoft.Maui.Thickness AppointmentContentPadding { get { return GetCustomAppointmentContentPadding() ?? GetDefaultAppointmentContentPadding(); } }
		public Color AppointmentIconTintColor { get { return GetCustomAppointmentIconTintColor() ?? GetDefaultAppointmentIconTintColor(); } }
		public Color AppointmentTextColor { get { return GetCustomAppointmentTextColor() ?? GetDefaultAppointmentTextColor(); } }
		public double AppointmentTextFontSize { get { return GetCustomAppointmentTextFontSize() ?? GetDefaultAppointmentTextFontSize(); } }
		/// <summary>
		/// This has no default, so a null from the custom getter is returned as is.
		/// </summary>
		public string AppointmentTextFontFamily { get { return GetCustomAppointmentTextFontFamily(); } }
		public FontAttributes AppointmentTextFontAttributes { get { return GetCustomAppointmentTextFontAttributes() ?? GetDefaultAppointmentFontAttributes(); } }
		public IAppointmentCustomizer AppointmentCustomizer { get { return GetCustomAppointmentCustomizer(); } }
		/// <summary>
		/// Here `default` is 0 for a double, so an unset custom width yields 0.
		/// </summary>
		public double AppointmentStatusWidth { get { return GetCustomAppointmentStatusWidth() ?? default; } }

		/// <summary>
		/// Color and string getters signal "unset" with null, while value-type getters use nullable
		/// returns such as Thickness? so the ?? fallbacks above can detect it.
		/// </summary>
		protected abstract Color GetHeaderItemBackgroundColor();
		protected abstract Color GetHeaderItemBorderColor();
		protected abstract Microsoft.Maui.Thickness GetHeaderItemContentPadding();
		protected abstract Microsoft.Maui.Thickness GetHeaderItemBorderThickness();
		protected abstract Color GetHeaderItemWeekDayTextColor();
		protected abstract double GetHeaderItemWeekDayTextFontSize();
		protected abstract FontAttributes GetHeaderItemWeekDayTextFontAttributes();
		protected abstract string GetHeaderItemWeekDayTextFontFamily();
		protected abstract Color GetHeaderItemTodayWeekDayTextColor();
		protected abstract double GetHeaderItemTodayWeekDayTextFontSize();
		protected abstract FontAttributes GetHeaderItemTodayWeekDayTextFontAttributes();
		protected abstract string GetHeaderItemTodayWeekDayTextFontFamily();
		protected abstract Color GetCustomAppointmentBorderColor();
		protected abstract Color GetCustomAppointmentIconTintColor();
		protected abstract Microsoft.Maui.Thickness? GetCustomAppointmentContentPadding();
		protected abstract Microsoft.Maui.Thickness? GetCustomAppointmentBorderThickness();
		protected abstract Color GetCustomAppointmentTextColor();
		protected abstract double? GetCustomAppointmentTextFontSize();
		protected abstract string GetCustomAppointmentTextFontFamily();
		protected abstract FontAttributes? GetCustomAppointmentTextFontAttributes();
		protected abstract IAppointmentCustomizer GetCustomAppointmentCustomizer();
		protected abstract double? GetCustomAppointmentStatusWidth();
		protected ViewBaseActualAppearance(ViewBase owner)
			: base(owner) {
		}
		/// <summary>
		/// These defaults are fixed values, except for the text color and icon tint. Those two read
		/// ThemeManager's current scheme on every call, so they follow whichever theme is active
		/// when a property is read.
		/// </summary>
		protected Color GetDefaultAppointmentBorderColor() {
			return Colors.Transparent;
		}
		protected Microsoft.Maui.Thickness GetDefaultAppointmentBorderThickness() {
			return Microsoft.Maui.Thickness.Zero;
		}
		protected double GetDefaultAppointmentTextFontSize() {
			return 14d;
		}
		protected FontAttributes GetDefaultAppointmentFontAttributes() {
			return FontAttributes.None;
		}
		protected Color GetDefaultAppointmentTextColor() {
			return ThemeManager.Theme.Scheme.OnSurface;
		}
		protected Color GetDefaultAppointmentIconTintColor() {
			return ThemeManager.Theme.Scheme.OnSurface;
		}
		protected Microsoft.Maui.Thickness GetDefaultAppointmentContentPadding() {
			// Thickness takes left, top, right, bottom, so an unset padding gives 7 on the left
			// and 4 on the other sides.
			return new Microsoft.Maui.Thickness(7d, 4d, 4d, 4d);
		}
	}
}
