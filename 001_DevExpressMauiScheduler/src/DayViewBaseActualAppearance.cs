/*
 * Turns the appearance objects attached to a day-based view into concrete styling values. Every
 * getter goes through Get, which returns the appearance value only when IsSet reports it was
 * assigned and otherwise the supplied fallback, so an explicit value equal to a property's
 * registered placeholder still counts as set. Fallback arguments, including scheme lookups and the
 * base class's GetDefaultAppointment calls, are evaluated on each read even when the set value
 * wins. Appearance objects are fetched from the owning view on every access, so replacing one on
 * the view shows on the next read. The GetCustom overrides report null when unset and apply no
 * default here.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// Resolved styling of day, week and work-week views. Each value is the one set on the view's
	/// appearance objects; a value never set falls back to a fixed or theme default, read on every
	/// access so a theme change shows at once.
	/// </summary>
	public abstract class DayViewBaseActualAppearance : ViewBaseActualAppearance {
		/// <summary>
		/// Only a DayViewBase is accepted, which the Element override below relies on when it casts
		/// back.
		/// </summary>
		protected DayViewBaseActualAppearance(DayViewBase owner)
			: base(owner) {
		}
		/// <summary>
		/// Narrows the base element to DayViewBase so the accessors below can reach the view's
		/// appearance properties.
		/// </summary>
		protected override DayViewBase Element {
			get { return (DayViewBase)base.Element; }
		}
		static ColorScheme Scheme { get { return ThemeManager.Theme.Scheme; } }
		/// <summary>
		/// The value of the property when it was set on the appearance object, otherwise the default.
		/// </summary>
		internal static T Get<T>(BindableObject appearance, BindableProperty property, T defaultValue) {
			// A null appearance counts as unset. The stored value is cast straight to T, so T has
			// to be the property's registered value type.
			return appearance != null && appearance.IsSet(property) ? (T)appearance.GetValue(property) : defaultValue;
		}
		/// <summary>
		/// Nullable form for value types: null signals unset, so a caller can tell an unset value
		/// from a set one equal to a default; a StatusWidth explicitly set to 0 returns 0, not
		/// null.
		/// </summary>
		internal static T? GetCustom<T>(BindableObject appearance, BindableProperty property) where T : struct {
			return appearance != null && appearance.IsSet(property) ? (T)appearance.GetValue(property) : null;
		}
		/// <summary>
		/// Color is a reference type, so null plays the unset role here that a null Nullable plays
		/// in GetCustom.
		/// </summary>
		internal static Color GetCustomColor(BindableObject appearance, BindableProperty property) {
			return Get<Color>(appearance, property, null);
		}

		/// <summary>
		/// These read the view's property on each call and may be null; Get treats a null object as
		/// unset and the ?. accessors below turn it into a null result.
		/// </summary>
		AppointmentAppearance Appointment { get { return Element.AppointmentAppearance; } }
		AppointmentAppearance AllDayAppointment { get { return Element.AllDayAppointmentAppearance; } }
		AllDayAreaCellAppearance AllDayCell { get { return Element.AllDayCellAppearance; } }
		DayViewCellAppearance Cell { get { return Element.CellAppearance; } }
		DayViewHeaderItemAppearance Header { get { return Element.HeaderItemAppearance; } }
		TimeRulerCellAppearance RulerCell { get { return Element.TimeRulerCellAppearance; } }
		TimeRulerHeaderAppearance RulerHeader { get { return Element.TimeRulerHeaderAppearance; } }
		TimeIndicatorAppearance TimeIndicator { get { return Element.TimeIndicatorAppearance; } }

		#region all-day appointments
		/// <summary>
		/// All-day values read only the all-day appearance object and fall back to the base class's
		/// GetDefaultAppointment values, so settings on the regular AppointmentAppearance do not
		/// reach them.
		/// </summary>
		public Color AllDayAppointmentBorderColor { get { return Get(AllDayAppointment, AppointmentAppearanceBase.BorderColorProperty, GetDefaultAppointmentBorderColor()); } }
		public Thickness AllDayAppointmentBorderThickness { get { return Get(AllDayAppointment, AppointmentAppearance.BorderThicknessProperty, GetDefaultAppointmentBorderThickness()); } }
		public Thickness AllDayAppointmentContentPadding { get { return Get(AllDayAppointment, AppointmentAppearance.ContentPaddingProperty, GetDefaultAppointmentContentPadding()); } }
		public Color AllDayAppointmentIconTintColor { get { return Get(AllDayAppointment, AppointmentAppearanceBase.IconTintColorProperty, GetDefaultAppointmentIconTintColor()); } }
		/// <summary>
		/// Unlike the other all-day values, the status width falls back to a fixed 0 rather than a
		/// base default.
		/// </summary>
		public double AllDayAppointmentStatusWidth { get { return Get(AllDayAppointment, AppointmentAppearance.StatusWidthProperty, 0d); } }
		public Color AllDayAppointmentTextColor { get { return Get(AllDayAppointment, AppointmentAppearanceBase.TextColorProperty, GetDefaultAppointmentTextColor()); } }
		public FontAttributes AllDayAppointmentTextFontAttributes { get { return Get(AllDayAppointment, AppointmentAppearance.TextFontAttributesProperty, GetDefaultAppointmentFontAttributes()); } }
		/// <summary>
		/// Font families resolve to null when unset, here and in every region below.
		/// </summary>
		public string AllDayAppointmentTextFontFamily { get { return Get<string>(AllDayAppointment, AppointmentAppearanceBase.TextFontFamilyProperty, null); } }
		public double AllDayAppointmentTextFontSize { get { return Get(AllDayAppointment, AppointmentAppearanceBase.TextFontSizeProperty, GetDefaultAppointmentTextFontSize()); } }
		#endregion
		#region all-day area cells
		/// <summary>
		/// The all-day base background is Surface and today is SurfaceContainer, whereas time cells
		/// use SurfaceContainer as base, Surface for work time and SurfaceContainerHigh for today.
		/// </summary>
		public Color AllDayAreaCellBackgroundColor { get { return Get(AllDayCell, SchedulerCellAppearance.BackgroundColorProperty, Scheme.Surface); } }
		public Color AllDayAreaCellTodayBackgroundColor { get { return Get(AllDayCell, SchedulerCellAppearance.TodayBackgroundColorProperty, Scheme.SurfaceContainer); } }
		public Color AllDayAreaCellBorderColor { get { return Get(AllDayCell, SchedulerCellAppearance.BorderColorProperty, Scheme.OutlineVariant); } }
		/// <summary>
		/// Cells resolve only left and bottom border thicknesses, 1 each by default; no top or
		/// right value exists here.
		/// </summary>
		public double AllDayAreaCellLeftBorderThickness { get { return Get(AllDayCell, SchedulerCellAppearance.LeftBorderThicknessProperty, 1d); } }
		public double AllDayAreaCellBottomBorderThickness { get { return Get(AllDayCell, SchedulerCellAppearance.BottomBorderThicknessProperty, 1d); } }
		/// <summary>
		/// Customizers have no default: null when the appearance object is missing or its
		/// customizer is unset.
		/// </summary>
		public IAllDayAreaCellCustomizer AllDayAreaCellCustomizer { get { return AllDayCell?.Customizer; } }
		#endregion
		#region time cells
		/// <summary>
		/// Base, work-time and today backgrounds are resolved separately; choosing which one a cell
		/// uses is left to the caller.
		/// </summary>
		public Color CellBackgroundColor { get { return Get(Cell, SchedulerCellAppearance.BackgroundColorProperty, Scheme.SurfaceContainer); } }
		public Color CellWorkTimeBackgroundColor { get { return Get(Cell, DayViewCellAppearance.WorkTimeBackgroundColorProperty, Scheme.Surface); } }
		public Color CellTodayBackgroundColor { get { return Get(Cell, SchedulerCellAppearance.TodayBackgroundColorProperty, Scheme.SurfaceContainerHigh); } }
		public Color CellBorderColor { get { return Get(Cell, SchedulerCellAppearance.BorderColorProperty, Scheme.OutlineVariant); } }
		/// <summary>
		/// Slot lines default to SurfaceContainerHigh, a different scheme color from the
		/// OutlineVariant of CellBorderColor.
		/// </summary>
		public Color CellSlotBorderColor { get { return Get(Cell, DayViewCellAppearance.SlotBorderColorProperty, Scheme.SurfaceContainerHigh); } }
		public double CellLeftBorderThickness { get { return Get(Cell, SchedulerCellAppearance.LeftBorderThicknessProperty, 1d); } }
		public double CellBottomBorderThickness { get { return Get(Cell, SchedulerCellAppearance.BottomBorderThicknessProperty, 1d); } }
		public IDayViewCellCustomizer CellCustomizer { get { return Cell?.Customizer; } }
		#endregion
		#region date headers
		public IDayViewHeaderItemCustomizer HeaderItemCustomizer { get { return Header?.Customizer; } }
		/// <summary>
		/// Resolves to 2 when unset, even though the header appearance registers -1 as its
		/// placeholder.
		/// </summary>
		public double HeaderItemTextSpacing { get { return Get(Header, DayViewHeaderItemAppearance.TextSpacingProperty, 2d); } }
		/// <summary>
		/// Today's day number pairs a Primary background with OnPrimary text by default.
		/// </summary>
		public Color HeaderItemTodayDayNumberBackgroundColor { get { return Get(Header, DayViewHeaderItemAppearance.TodayDayNumberBackgroundColorProperty, Scheme.Primary); } }
		public Color HeaderItemDayNumberTextColor { get { return Get(Header, DayViewHeaderItemAppearance.DayNumberTextColorProperty, Scheme.OnSurface); } }
		public FontAttributes HeaderItemDayNumberTextFontAttributes { get { return Get(Header, DayViewHeaderItemAppearance.DayNumberTextFontAttributesProperty, FontAttributes.None); } }
		public string HeaderItemDayNumberTextFontFamily { get { return Get<string>(Header, DayViewHeaderItemAppearance.DayNumberTextFontFamilyProperty, null); } }
		public double HeaderItemDayNumberTextFontSize { get { return Get(Header, DayViewHeaderItemAppearance.DayNumberTextFontSizeProperty, 20d); } }
		public Color HeaderItemTodayDayNumberTextColor { get { return Get(Header, DayViewHeaderItemAppearance.TodayDayNumberTextColorProperty, Scheme.OnPrimary); } }
		public FontAttributes HeaderItemTodayDayNumberTextFontAttributes { get { return Get(Header, DayViewHeaderItemAppearance.TodayDayNumberTextFontAttributesProperty, FontAttributes.None); } }
		public string HeaderItemTodayDayNumberTextFontFamily { get { return Get<string>(Header, DayViewHeaderItemAppearance.TodayDayNumberTextFontFamilyProperty, null); } }
		public double HeaderItemTodayDayNumberTextFontSize { get { return Get(Header, DayViewHeaderItemAppearance.TodayDayNumberTextFontSizeProperty, 20d); } }
		/// <summary>
		/// These overrides supply the base class's header values with the same IsSet-based
		/// resolution.
		/// </summary>
		protected override Color GetHeaderItemBackgroundColor() { return Get(Header, DayViewHeaderItemAppearance.BackgroundColorProperty, Scheme.Surface); }
		protected override Color GetHeaderItemBorderColor() { return Get(Header, DayViewHeaderItemAppearance.BorderColorProperty, Scheme.OutlineVariant); }
		/// <summary>
		/// Thickness(0, 6) means 0 on the left and right and 6 on the top and bottom.
		/// </summary>
		protected override Thickness GetHeaderItemContentPadding() { return Get(Header, DayViewHeaderItemAppearance.ContentPaddingProperty, new Thickness(0d, 6d)); }
		/// <summary>
		/// Thickness(0, 0, 0, 1) is a 1-unit bottom border only.
		/// </summary>
		protected override Thickness GetHeaderItemBorderThickness() { return Get(Header, DayViewHeaderItemAppearance.BorderThicknessProperty, new Thickness(0d, 0d, 0d, 1d)); }
		protected override Color GetHeaderItemWeekDayTextColor() { return Get(Header, DayViewHeaderItemAppearance.WeekDayTextColorProperty, Scheme.OnSurfaceVariant); }
		protected override double GetHeaderItemWeekDayTextFontSize() { return Get(Header, DayViewHeaderItemAppearance.WeekDayTextFontSizeProperty, 12d); }
		protected override FontAttributes GetHeaderItemWeekDayTextFontAttributes() { return Get(Header, DayViewHeaderItemAppearance.WeekDayTextFontAttributesProperty, FontAttributes.None); }
		protected override string GetHeaderItemWeekDayTextFontFamily() { return Get<string>(Header, DayViewHeaderItemAppearance.WeekDayTextFontFamilyProperty, null); }
		protected override Color GetHeaderItemTodayWeekDayTextColor() { return Get(Header, DayViewHeaderItemAppearance.TodayWeekDayTextColorProperty, Scheme.Primary); }
		protected override double GetHeaderItemTodayWeekDayTextFontSize() { return Get(Header, DayViewHeaderItemAppearance.TodayWeekDayTextFontSizeProperty, 12d); }
		/// <summary>
		/// Today's week-day text is the only header text defaulting to Bold; an explicit None still
		/// overrides it, because IsSet, not the value, decides.
		/// </summary>
		protected override FontAttributes GetHeaderItemTodayWeekDayTextFontAttributes() { return Get(Header, DayViewHeaderItemAppearance.TodayWeekDayTextFontAttributesProperty, FontAttributes.Bold); }
		protected override string GetHeaderItemTodayWeekDayTextFontFamily() { return Get<string>(Header, DayViewHeaderItemAppearance.TodayWeekDayTextFontFamilyProperty, null); }
		#endregion
		#region appointments
		/// <summary>
		/// Regular appointments only report custom values: null means unset and no fallback is
		/// chosen here.
		/// </summary>
		protected override Color GetCustomAppointmentBorderColor() { return GetCustomColor(Appointment, AppointmentAppearanceBase.BorderColorProperty); }
		protected override Color GetCustomAppointmentIconTintColor() { return GetCustomColor(Appointment, AppointmentAppearanceBase.IconTintColorProperty); }
		protected override Thickness? GetCustomAppointmentContentPadding() { return GetCustom<Thickness>(Appointment, AppointmentAppearance.ContentPaddingProperty); }
		protected override Thickness? GetCustomAppointmentBorderThickness() { return GetCustom<Thickness>(Appointment, AppointmentAppearance.BorderThicknessProperty); }
		protected override Color GetCustomAppointmentTextColor() { return GetCustomColor(Appointment, AppointmentAppearanceBase.TextColorProperty); }
		protected override double? GetCustomAppointmentTextFontSize() { return GetCustom<double>(Appointment, AppointmentAppearanceBase.TextFontSizeProperty); }
		/// <summary>
		/// Strings use Get with a null fallback, which gives the same null-for-unset result as
		/// GetCustom.
		/// </summary>
		protected override string GetCustomAppointmentTextFontFamily() { return Get<string>(Appointment, AppointmentAppearanceBase.TextFontFamilyProperty, null); }
		protected override FontAttributes? GetCustomAppointmentTextFontAttributes() { return GetCustom<FontAttributes>(Appointment, AppointmentAppearance.TextFontAttributesProperty); }
		/// <summary>
		/// Taken straight off the object; null when the view has no appointment appearance.
		/// </summary>
		protected override IAppointmentCustomizer GetCustomAppointmentCustomizer() { return Appointment?.Customizer; }
		protected override double? GetCustomAppointmentStatusWidth() { return GetCustom<double>(Appointment, AppointmentAppearance.StatusWidthProperty); }
		#endregion
		#region time ruler cells
		public Color RulerCellBackgroundColor { get { return Get(RulerCell, TimeRulerCellAppearance.BackgroundColorProperty, Scheme.Surface); } }
		/// <summary>
		/// Thickness(4, 2, 8, 2) is left 4, top 2, right 8, bottom 2.
		/// </summary>
		public Thickness RulerCellContentPadding { get { return Get(RulerCell, TimeRulerCellAppearance.ContentPaddingProperty, new Thickness(4d, 2d, 8d, 2d)); } }
		public ITimeRulerCellCustomizer RulerCellCustomizer { get { return RulerCell?.Customizer; } }
		/// <summary>
		/// Label formats bypass Get: they are the object's plain property values and fall back to
		/// null only when the appearance object is missing.
		/// </summary>
		public string RulerCellIntervalLabelFormat { get { return RulerCell?.IntervalLabelFormat; } }
		public string RulerCellSlotLabelFormat { get { return RulerCell?.SlotLabelFormat; } }
		public Color RulerCellIntervalTickColor { get { return Get(RulerCell, TimeRulerCellAppearance.IntervalTickColorProperty, Scheme.OutlineVariant); } }
		/// <summary>
		/// Interval ticks default to 12 long, twice the 6 of slot ticks; one TickThickness serves
		/// both.
		/// </summary>
		public double RulerCellIntervalTickLength { get { return Get(RulerCell, TimeRulerCellAppearance.IntervalTickLengthProperty, 12d); } }
		public Color RulerCellSlotTickColor { get { return Get(RulerCell, TimeRulerCellAppearance.SlotTickColorProperty, Scheme.SurfaceContainerHigh); } }
		public double RulerCellSlotTickLength { get { return Get(RulerCell, TimeRulerCellAppearance.SlotTickLengthProperty, 6d); } }
		public double RulerCellTickThickness { get { return Get(RulerCell, TimeRulerCellAppearance.TickThicknessProperty, 1d); } }
		public Color RulerCellIntervalLabelTextColor { get { return Get(RulerCell, TimeRulerCellAppearance.IntervalLabelTextColorProperty, Scheme.OnSurfaceVariant); } }
		public FontAttributes RulerCellIntervalLabelTextFontAttributes { get { return Get(RulerCell, TimeRulerCellAppearance.IntervalLabelTextFontAttributesProperty, FontAttributes.None); } }
		public string RulerCellIntervalLabelTextFontFamily { get { return Get<string>(RulerCell, TimeRulerCellAppearance.IntervalLabelTextFontFamilyProperty, null); } }
		/// <summary>
		/// Interval labels default to size 12, slot labels to 10.
		/// </summary>
		public double RulerCellIntervalLabelTextFontSize { get { return Get(RulerCell, TimeRulerCellAppearance.IntervalLabelTextFontSizeProperty, 12d); } }
		public Color RulerCellSlotLabelTextColor { get { return Get(RulerCell, TimeRulerCellAppearance.SlotLabelTextColorProperty, Scheme.OnSurfaceVariant); } }
		public FontAttributes RulerCellSlotLabelTextFontAttributes { get { return Get(RulerCell, TimeRulerCellAppearance.SlotLabelTextFontAttributesProperty, FontAttributes.None); } }
		public string RulerCellSlotLabelTextFontFamily { get { return Get<string>(RulerCell, TimeRulerCellAppearance.SlotLabelTextFontFamilyProperty, null); } }
		public double RulerCellSlotLabelTextFontSize { get { return Get(RulerCell, TimeRulerCellAppearance.SlotLabelTextFontSizeProperty, 10d); } }
		#endregion
		#region time ruler header
		public Color RulerHeaderBackgroundColor { get { return Get(RulerHeader, TimeRulerHeaderAppearance.BackgroundColorProperty, Scheme.Surface); } }
		public Color RulerHeaderBorderColor { get { return Get(RulerHeader, TimeRulerHeaderAppearance.BorderColorProperty, Scheme.OutlineVariant); } }
		/// <summary>
		/// The same bottom-only 1-unit border as the date headers.
		/// </summary>
		public Thickness RulerHeaderBorderThickness { get { return Get(RulerHeader, TimeRulerHeaderAppearance.BorderThicknessProperty, new Thickness(0d, 0d, 0d, 1d)); } }
		public Thickness RulerHeaderContentPadding { get { return Get(RulerHeader, TimeRulerHeaderAppearance.ContentPaddingProperty, new Thickness(0d, 6d)); } }
		public double RulerHeaderTextSpacing { get { return Get(RulerHeader, TimeRulerHeaderAppearance.TextSpacingProperty, 2f); } }
		public Color RulerHeaderTextColor { get { return Get(RulerHeader, TimeRulerHeaderAppearance.TextColorProperty, Scheme.OnSurface); } }
		public FontAttributes RulerHeaderTextFontAttributes { get { return Get(RulerHeader, TimeRulerHeaderAppearance.TextFontAttributesProperty, FontAttributes.None); } }
		public string RulerHeaderTextFontFamily { get { return Get<string>(RulerHeader, TimeRulerHeaderAppearance.TextFontFamilyProperty, null); } }
		/// <summary>
		/// The main header text defaults to 20, matching the day numbers; the additional text
		/// defaults to 12.
		/// </summary>
		public double RulerHeaderTextFontSize { get { return Get(RulerHeader, TimeRulerHeaderAppearance.TextFontSizeProperty, 20d); } }
		public Color RulerHeaderAdditionalTextColor { get { return Get(RulerHeader, TimeRulerHeaderAppearance.AdditionalTextColorProperty, Scheme.OnSurfaceVariant); } }
		public FontAttributes RulerHeaderAdditionalTextFontAttributes { get { return Get(RulerHeader, TimeRulerHeaderAppearance.AdditionalTextFontAttributesProperty, FontAttributes.None); } }
		public string RulerHeaderAdditionalTextFontFamily { get { return Get<string>(RulerHeader, TimeRulerHeaderAppearance.AdditionalTextFontFamilyProperty, null); } }
		public double RulerHeaderAdditionalTextFontSize { get { return Get(RulerHeader, TimeRulerHeaderAppearance.AdditionalTextFontSizeProperty, 12d); } }
		#endregion
		#region time indicator
		public Color TimeIndicatorBackgroundColor { get { return Get(TimeIndicator, TimeIndicatorAppearance.BackgroundColorProperty, Scheme.Primary); } }
		/// <summary>
		/// These use ?? instead of Get: the fallback applies only when the TimeIndicator object
		/// itself is null, so a present object supplies its own LineHeight even if never set.
		/// </summary>
		public double TimeIndicatorLineHeight { get { return TimeIndicator?.LineHeight ?? 1d; } }
		/// <summary>
		/// Size(8, 14) is 8 wide and 14 tall.
		/// </summary>
		public Size TimeIndicatorMarkerSize { get { return TimeIndicator?.MarkerSize ?? new Size(8d, 14d); } }
		#endregion
	}
}
