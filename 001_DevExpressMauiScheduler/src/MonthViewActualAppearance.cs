/*
 * Resolves every style value the month view draws with. Each property reads one bindable property
 * from the cell, header item or appointment appearance object that the owning view exposes. When
 * that property is not set, the value falls back to a color from the current theme's scheme or to
 * a fixed number or format. Cell values are public properties, while header and appointment values
 * come from overrides of base-class hooks. The appointment hooks return only a value set on the
 * appointment appearance and supply no default of their own.
 */
using DevExpress.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// Resolved styling of the month view. Like the day views, a value set on the view's appearance
	/// objects wins; otherwise a fixed or theme default is used.
	/// </summary>
	public class MonthViewActualAppearance : ViewBaseActualAppearance {
		/// <summary>
		/// Internal, so only library code creates this object, and only for a MonthView owner.
		/// </summary>
		internal MonthViewActualAppearance(MonthView owner)
			: base(owner) {
		}
		/// <summary>
		/// This cast relies on the owner passed to the constructor being a MonthView, so every
		/// month-view member below can be read without casting.
		/// </summary>
		protected override MonthView Element {
			get { return (MonthView)base.Element; }
		}
		/// <summary>
		/// The scheme is read again on each access and is never cached here, so a theme switch
		/// shows up the next time any property is read.
		/// </summary>
		static ColorScheme Scheme { get { return ThemeManager.Theme.Scheme; } }
		/// <summary>
		/// Hands off to the day-view helper so that month and day views use one rule for choosing
		/// between a set value and the default; Cell, Header and Appointment are passed through
		/// with no null check.
		/// </summary>
		static T Get<T>(BindableObject appearance, BindableProperty property, T defaultValue) {
			return DayViewBaseActualAppearance.Get(appearance, property, defaultValue);
		}

		/// <summary>
		/// These are read through Element on every call, so replacing an appearance object on the
		/// view affects the next read.
		/// </summary>
		AppointmentAppearance Appointment { get { return Element.AppointmentAppearance; } }
		MonthViewCellAppearance Cell { get { return Element.CellAppearance; } }
		MonthViewHeaderItemAppearance Header { get { return Element.HeaderItemAppearance; } }

		#region cells
		/// <summary>
		/// There is no default customizer; this is null when the view has no cell appearance or the
		/// appearance has no customizer.
		/// </summary>
		public IMonthViewCellCustomizer CellCustomizer { get { return Cell?.Customizer; } }
		public Color CellBackgroundColor { get { return Get(Cell, SchedulerCellAppearance.BackgroundColorProperty, Scheme.Surface); } }
		public Color CellTodayBackgroundColor { get { return Get(Cell, SchedulerCellAppearance.TodayBackgroundColorProperty, Scheme.SurfaceContainer); } }
		public Color CellTodayDayNumberBackgroundColor { get { return Get(Cell, MonthViewCellAppearance.TodayDayNumberBackgroundColorProperty, Scheme.Primary); } }
		public Color CellBorderColor { get { return Get(Cell, SchedulerCellAppearance.BorderColorProperty, Scheme.OutlineVariant); } }
		/// <summary>
		/// With left and bottom borders of 1 on every cell, neighbouring cells share one line
		/// instead of doubling it.
		/// </summary>
		public double CellLeftBorderThickness { get { return Get(Cell, SchedulerCellAppearance.LeftBorderThicknessProperty, 1d); } }
		public double CellBottomBorderThickness { get { return Get(Cell, SchedulerCellAppearance.BottomBorderThicknessProperty, 1d); } }
		/// <summary>
		/// Defaults to 2, twice the ordinary border, so the edge between two months stands out.
		/// </summary>
		public double CellMonthSeparationBorderThickness { get { return Get(Cell, MonthViewCellAppearance.MonthSeparationBorderThicknessProperty, 2d); } }
		public double CellDayNumberHeight { get { return Get(Cell, MonthViewCellAppearance.DayNumberHeightProperty, 24d); } }
		/// <summary>
		/// A composite format applied to the date: "%d" is the day without a leading zero, so the
		/// fifth day shows as "5".
		/// </summary>
		public string CellDayStringFormat { get { return Get(Cell, MonthViewCellAppearance.DayStringFormatProperty, "{0:%d}"); } }
		/// <summary>
		/// "MMM %d" adds the abbreviated month name before the day, so the fifth of March shows as
		/// "Mar 5" in an English culture.
		/// </summary>
		public string CellFirstDayOfMonthStringFormat { get { return Get(Cell, MonthViewCellAppearance.FirstDayOfMonthStringFormatProperty, "{0:MMM %d}"); } }
		/// <summary>
		/// This is the same as the month format with a four-digit year appended.
		/// </summary>
		public string CellFirstDayOfYearStringFormat { get { return Get(Cell, MonthViewCellAppearance.FirstDayOfYearStringFormatProperty, "{0:MMM %d yyyy}"); } }
		public Color CellDayNumberTextColor { get { return Get(Cell, MonthViewCellAppearance.DayNumberTextColorProperty, Scheme.OnSurface); } }
		public FontAttributes CellDayNumberTextFontAttributes { get { return Get(Cell, MonthViewCellAppearance.DayNumberTextFontAttributesProperty, FontAttributes.None); } }
		/// <summary>
		/// The null default means no font family is chosen here for the day number.
		/// </summary>
		public string CellDayNumberTextFontFamily { get { return Get<string>(Cell, MonthViewCellAppearance.DayNumberTextFontFamilyProperty, null); } }
		public double CellDayNumberTextFontSize { get { return Get(Cell, MonthViewCellAppearance.DayNumberTextFontSizeProperty, 12d); } }
		/// <summary>
		/// OnPrimary is the scheme's text color for use on Primary, which matches the default today
		/// number background above.
		/// </summary>
		public Color CellTodayDayNumberTextColor { get { return Get(Cell, MonthViewCellAppearance.TodayDayNumberTextColorProperty, Scheme.OnPrimary); } }
		public FontAttributes CellTodayDayNumberTextFontAttributes { get { return Get(Cell, MonthViewCellAppearance.TodayDayNumberTextFontAttributesProperty, FontAttributes.Bold); } }
		public string CellTodayDayNumberTextFontFamily { get { return Get<string>(Cell, MonthViewCellAppearance.TodayDayNumberTextFontFamilyProperty, null); } }
		public double CellTodayDayNumberTextFontSize { get { return Get(Cell, MonthViewCellAppearance.TodayDayNumberTextFontSizeProperty, 12d); } }
		public Color CellFirstDayOfMonthDayNumberTextColor { get { return Get(Cell, MonthViewCellAppearance.FirstDayOfMonthDayNumberTextColorProperty, Scheme.OnSurface); } }
		/// <summary>
		/// First-of-month numbers default to bold, unlike ordinary day numbers, which default to
		/// FontAttributes.None.
		/// </summary>
		public FontAttributes CellFirstDayOfMonthDayNumberTextFontAttributes { get { return Get(Cell, MonthViewCellAppearance.FirstDayOfMonthDayNumberTextFontAttributesProperty, FontAttributes.Bold); } }
		public string CellFirstDayOfMonthDayNumberTextFontFamily { get { return Get<string>(Cell, MonthViewCellAppearance.FirstDayOfMonthDayNumberTextFontFamilyProperty, null); } }
		public double CellFirstDayOfMonthDayNumberTextFontSize { get { return Get(Cell, MonthViewCellAppearance.FirstDayOfMonthDayNumberTextFontSizeProperty, 12d); } }
		/// <summary>
		/// Today's number keeps the OnPrimary color even when today is also the first day of the
		/// month.
		/// </summary>
		public Color CellTodayFirstDayOfMonthDayNumberTextColor { get { return Get(Cell, MonthViewCellAppearance.TodayFirstDayOfMonthDayNumberTextColorProperty, Scheme.OnPrimary); } }
		public FontAttributes CellTodayFirstDayOfMonthDayNumberTextFontAttributes { get { return Get(Cell, MonthViewCellAppearance.TodayFirstDayOfMonthDayNumberTextFontAttributesProperty, FontAttributes.Bold); } }
		public string CellTodayFirstDayOfMonthDayNumberTextFontFamily { get { return Get<string>(Cell, MonthViewCellAppearance.TodayFirstDayOfMonthDayNumberTextFontFamilyProperty, null); } }
		public double CellTodayFirstDayOfMonthDayNumberTextFontSize { get { return Get(Cell, MonthViewCellAppearance.TodayFirstDayOfMonthDayNumberTextFontSizeProperty, 12d); } }
		#endregion
		#region headers
		/// <summary>
		/// There is no default header customizer; this is null without a header appearance or
		/// customizer.
		/// </summary>
		public IMonthViewHeaderItemCustomizer HeaderItemCustomizer { get { return Header?.Customizer; } }
		protected override Color GetHeaderItemBackgroundColor() { return Get(Header, MonthViewHeaderItemAppearance.BackgroundColorProperty, Scheme.Surface); }
		protected override Color GetHeaderItemBorderColor() { return Get(Header, MonthViewHeaderItemAppearance.BorderColorProperty, Scheme.OutlineVariant); }
		/// <summary>
		/// Thickness(0, 4) sets 0 on the left and right and 4 on the top and bottom.
		/// </summary>
		protected override Thickness GetHeaderItemContentPadding() { return Get(Header, MonthViewHeaderItemAppearance.ContentPaddingProperty, new Thickness(0d, 4d)); }
		/// <summary>
		/// Only the bottom edge defaults to 1, which draws a single line under the weekday header
		/// row.
		/// </summary>
		protected override Thickness GetHeaderItemBorderThickness() { return Get(Header, MonthViewHeaderItemAppearance.BorderThicknessProperty, new Thickness(0d, 0d, 0d, 1d)); }
		protected override Color GetHeaderItemWeekDayTextColor() { return Get(Header, MonthViewHeaderItemAppearance.WeekDayTextColorProperty, Scheme.OnSurfaceVariant); }
		protected override double GetHeaderItemWeekDayTextFontSize() { return Get(Header, MonthViewHeaderItemAppearance.WeekDayTextFontSizeProperty, 12d); }
		protected override FontAttributes GetHeaderItemWeekDayTextFontAttributes() { return Get(Header, MonthViewHeaderItemAppearance.WeekDayTextFontAttributesProperty, FontAttributes.None); }
		protected override string GetHeaderItemWeekDayTextFontFamily() { return Get<string>(Header, MonthViewHeaderItemAppearance.WeekDayTextFontFamilyProperty, null); }
		/// <summary>
		/// Today's weekday header defaults to Primary and bold, in line with the Primary highlight
		/// of today's cell.
		/// </summary>
		protected override Color GetHeaderItemTodayWeekDayTextColor() { return Get(Header, MonthViewHeaderItemAppearance.TodayWeekDayTextColorProperty, Scheme.Primary); }
		protected override double GetHeaderItemTodayWeekDayTextFontSize() { return Get(Header, MonthViewHeaderItemAppearance.TodayWeekDayTextFontSizeProperty, 12d); }
		protected override FontAttributes GetHeaderItemTodayWeekDayTextFontAttributes() { return Get(Header, MonthViewHeaderItemAppearance.TodayWeekDayTextFontAttributesProperty, FontAttributes.Bold); }
		protected override string GetHeaderItemTodayWeekDayTextFontFamily() { return Get<string>(Header, MonthViewHeaderItemAppearance.TodayWeekDayTextFontFamilyProperty, null); }
		#endregion
		#region appointments
		/// <summary>
		/// GetCustomColor and GetCustom return only a value set on the appointment appearance; the
		/// nullable return types leave room for "not set".
		/// </summary>
		protected override Color GetCustomAppointmentBorderColor() { return DayViewBaseActualAppearance.GetCustomColor(Appointment, AppointmentAppearanceBase.BorderColorProperty); }
		protected override Color GetCustomAppointmentIconTintColor() { return DayViewBaseActualAppearance.GetCustomColor(Appointment, AppointmentAppearanceBase.IconTintColorProperty); }
		protected override Thickness? GetCustomAppointmentContentPadding() { return DayViewBaseActualAppearance.GetCustom<Thickness>(Appointment, AppointmentAppearance.ContentPaddingProperty); }
		protected override Thickness? GetCustomAppointmentBorderThickness() { return DayViewBaseActualAppearance.GetCustom<Thickness>(Appointment, AppointmentAppearance.BorderThicknessProperty); }
		protected override Color GetCustomAppointmentTextColor() { return DayViewBaseActualAppearance.GetCustomColor(Appointment, AppointmentAppearanceBase.TextColorProperty); }
		protected override double? GetCustomAppointmentTextFontSize() { return DayViewBaseActualAppearance.GetCustom<double>(Appointment, AppointmentAppearanceBase.TextFontSizeProperty); }
		/// <summary>
		/// A string can already be null, so Get with a null default gives the same "set value or
		/// nothing" result as the GetCustom helpers.
		/// </summary>
		protected override string GetCustomAppointmentTextFontFamily() { return Get<string>(Appointment, AppointmentAppearanceBase.TextFontFamilyProperty, null); }
		protected override FontAttributes? GetCustomAppointmentTextFontAttributes() { return DayViewBaseActualAppearance.GetCustom<FontAttributes>(Appointment, AppointmentAppearance.TextFontAttributesProperty); }
		/// <summary>
		/// This is null when the view has no appointment appearance or that appearance has no
		/// customizer.
		/// </summary>
		protected override IAppointmentCustomizer GetCustomAppointmentCustomizer() { return Appointment?.Customizer; }
		protected override double? GetCustomAppointmentStatusWidth() { return DayViewBaseActualAppearance.GetCustom<double>(Appointment, AppointmentAppearance.StatusWidthProperty); }
		#endregion
	}
}
