/*
 * Tells the Android runtime's TypeManager which managed type stands for each Java class in sixteen
 * Java packages. RegisterPackages hands over two parallel arrays, one of package prefixes and one
 * of lookup delegates, paired by index. When TypeManager asks a delegate about a Java class name,
 * the delegate builds its package's table on first use and caches it in a static field. It then
 * passes the table and the name to Lookup. Lookup turns the matching "java:managed" entry into a
 * managed type name and loads it with Type.GetType, returning null when either step finds nothing.
 * Tables are independent, so a package's table is built only when a class from that package is
 * looked up.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using Java.Interop;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations
	{
		/// <summary>
		/// One table per Java package, each null until its delegate first runs. Each entry has the
		/// form "javaName:managedName", with the Java name in slash form and the managed name as a
		/// full namespace path.
		/// </summary>
		static string[] package_com_devexpress_scheduler_mappings;
		static string[] package_com_devexpress_scheduler_gestures_mappings;
		static string[] package_com_devexpress_scheduler_helpers_mappings;
		static string[] package_com_devexpress_scheduler_panels_mappings;
		static string[] package_com_devexpress_scheduler_providers_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_appointments_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_cells_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_containers_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_headers_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_timeruler_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_update_mappings;
		static string[] package_com_devexpress_scheduler_viewInfos_views_mappings;
		static string[] package_com_devexpress_scheduler_views_mappings;
		static string[] package_com_devexpress_scheduler_views_hittesting_mappings;
		static string[] package_com_devexpress_scheduler_views_stubs_mappings;

		/// <summary>
		/// TypeManager matches the two arrays by position, so the sixteen prefixes and sixteen
		/// delegates must stay in the same order. For example, the fourth prefix (panels) is served
		/// by the fourth delegate, lookup_com_devexpress_scheduler_panels_package. Adding a package
		/// means adding its prefix, its delegate, its field and its table together. The order is
		/// not alphabetical: the viewInfos root sits after its headers subpackage and before
		/// timeruler. Only the pairing by position is kept.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] { "com/devexpress/scheduler","com/devexpress/scheduler/gestures","com/devexpress/scheduler/helpers","com/devexpress/scheduler/panels","com/devexpress/scheduler/providers","com/devexpress/scheduler/viewInfos/appointments","com/devexpress/scheduler/viewInfos/cells","com/devexpress/scheduler/viewInfos/containers","com/devexpress/scheduler/viewInfos/headers","com/devexpress/scheduler/viewInfos","com/devexpress/scheduler/viewInfos/timeruler","com/devexpress/scheduler/viewInfos/update","com/devexpress/scheduler/viewInfos/views","com/devexpress/scheduler/views","com/devexpress/scheduler/views/hittesting","com/devexpress/scheduler/views/stubs" },
					new System.Converter<string, System.Type> [] {
						lookup_com_devexpress_scheduler_package,lookup_com_devexpress_scheduler_gestures_package,lookup_com_devexpress_scheduler_helpers_package,lookup_com_devexpress_scheduler_panels_package,lookup_com_devexpress_scheduler_providers_package,lookup_com_devexpress_scheduler_viewInfos_appointments_package,lookup_com_devexpress_scheduler_viewInfos_cells_package,lookup_com_devexpress_scheduler_viewInfos_containers_package,lookup_com_devexpress_scheduler_viewInfos_headers_package,lookup_com_devexpress_scheduler_viewInfos_package,lookup_com_devexpress_scheduler_viewInfos_timeruler_package,lookup_com_devexpress_scheduler_viewInfos_update_package,lookup_com_devexpress_scheduler_viewInfos_views_package,lookup_com_devexpress_scheduler_views_package,lookup_com_devexpress_scheduler_views_hittesting_package,lookup_com_devexpress_scheduler_views_stubs_package
					}
			);
		}

		/// <summary>
		/// IL2057 is the trimming warning for Type.GetType called with a string not known at build
		/// time. It is suppressed because every name passed here comes from the tables below.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			// Gets the managed type name that the table lists for javaType, or null when the table
			// has no entry for it.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early matters: Type.GetType throws ArgumentNullException on a null name,
			// so an unmapped Java class would raise an exception instead of yielding null.
			if (t is null) {
				return null;
			}

			// Type.GetType with no assembly name searches the calling assembly and the core
			// library. It returns null rather than throwing when the name cannot be loaded.
			return Type.GetType (t);
		}

		/// <summary>
		/// Serves the root package, whose table holds only two classes directly in it. One of them
		/// is GarleDorNative, so a Java reference of that class resolves to the managed peer class.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_package (string klass)
		{
			// The table is built on the first call and kept in the static field, so later calls go
			// straight to Lookup. Every delegate below repeats this null-check-then-assign pattern
			// for its own field.
			if (package_com_devexpress_scheduler_mappings == null) {
				package_com_devexpress_scheduler_mappings = new string[] {
					"com/devexpress/scheduler/GarleDorNative:DevExpress.Android.Scheduler.GarleDorNative",
					"com/devexpress/scheduler/NativeObjectFactory:DevExpress.Android.Scheduler.NativeObjectFactory",
				};
			}

			// Example: a klass naming the NativeObjectFactory class matches the second entry and
			// yields the managed NativeObjectFactory type. A name outside the two entries yields
			// null.
			return Lookup (package_com_devexpress_scheduler_mappings, klass);
		}

		/// <summary>
		/// The gestures table maps three classes: a gesture handler, a gesture state and its Normal
		/// variant.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_gestures_package (string klass)
		{
			if (package_com_devexpress_scheduler_gestures_mappings == null) {
				package_com_devexpress_scheduler_gestures_mappings = new string[] {
					"com/devexpress/scheduler/gestures/SchedulerGestureHandler:DevExpress.Android.Scheduler.Gestures.SchedulerGestureHandler",
					"com/devexpress/scheduler/gestures/SchedulerGestureState:DevExpress.Android.Scheduler.Gestures.SchedulerGestureState",
					"com/devexpress/scheduler/gestures/SchedulerGestureStateNormal:DevExpress.Android.Scheduler.Gestures.SchedulerGestureStateNormal",
				};
			}

			// Any class name not among the three entries gets null, including a class from another
			// package.
			return Lookup (package_com_devexpress_scheduler_gestures_mappings, klass);
		}

		/// <summary>
		/// The helpers table maps nine classes, from Bounds through TextHelper.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_helpers_package (string klass)
		{
			if (package_com_devexpress_scheduler_helpers_mappings == null) {
				package_com_devexpress_scheduler_helpers_mappings = new string[] {
					"com/devexpress/scheduler/helpers/Bounds:DevExpress.Android.Scheduler.Helpers.Bounds",
					"com/devexpress/scheduler/helpers/CollectionUtils:DevExpress.Android.Scheduler.Helpers.CollectionUtils",
					"com/devexpress/scheduler/helpers/HashSetQueue:DevExpress.Android.Scheduler.Helpers.HashSetQueue",
					"com/devexpress/scheduler/helpers/IntArrayList:DevExpress.Android.Scheduler.Helpers.IntArrayList",
					"com/devexpress/scheduler/helpers/PaintHelper:DevExpress.Android.Scheduler.Helpers.PaintHelper",
					"com/devexpress/scheduler/helpers/Rectangle:DevExpress.Android.Scheduler.Helpers.Rectangle",
					"com/devexpress/scheduler/helpers/Scrolling:DevExpress.Android.Scheduler.Helpers.Scrolling",
					"com/devexpress/scheduler/helpers/Size:DevExpress.Android.Scheduler.Helpers.Size",
					"com/devexpress/scheduler/helpers/TextHelper:DevExpress.Android.Scheduler.Helpers.TextHelper",
				};
			}

			// Example: klass ending in helpers/Size matches the eighth entry. Lookup returns the
			// managed name ending in Helpers.Size, and Type.GetType loads that type.
			return Lookup (package_com_devexpress_scheduler_helpers_mappings, klass);
		}

		/// <summary>
		/// The panels table has seventeen entries. As in every table here, entries run in ascending
		/// ordinal order of the Java class name, with a nested class placed directly after its
		/// outer class; new entries should follow that order.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_panels_package (string klass)
		{
			if (package_com_devexpress_scheduler_panels_mappings == null) {
				// Nested classes are written Outer$Inner on the Java side and Outer/Inner on the
				// managed side. ViewLayoutManager$VLMViewsQueue therefore has its own entry next
				// to ViewLayoutManager.
				package_com_devexpress_scheduler_panels_mappings = new string[] {
					"com/devexpress/scheduler/panels/AllDayAppointmentPanel:DevExpress.Android.Scheduler.Panels.AllDayAppointmentPanel",
					"com/devexpress/scheduler/panels/AllDayCellPanel:DevExpress.Android.Scheduler.Panels.AllDayCellPanel",
					"com/devexpress/scheduler/panels/CellAwarePanelBase:DevExpress.Android.Scheduler.Panels.CellAwarePanelBase",
					"com/devexpress/scheduler/panels/CellPanelBase:DevExpress.Android.Scheduler.Panels.CellPanelBase",
					"com/devexpress/scheduler/panels/DateHeaderPanel:DevExpress.Android.Scheduler.Panels.DateHeaderPanel",
					"com/devexpress/scheduler/panels/DayAppointmentPanel:DevExpress.Android.Scheduler.Panels.DayAppointmentPanel",
					"com/devexpress/scheduler/panels/DayCellPanel:DevExpress.Android.Scheduler.Panels.DayCellPanel",
					"com/devexpress/scheduler/panels/ItemsPanel:DevExpress.Android.Scheduler.Panels.ItemsPanel",
					"com/devexpress/scheduler/panels/ManagedLayoutViewGroup:DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup",
					"com/devexpress/scheduler/panels/MonthViewHeaderPanel:DevExpress.Android.Scheduler.Panels.MonthViewHeaderPanel",
					"com/devexpress/scheduler/panels/TimeRulerHeaderPanel:DevExpress.Android.Scheduler.Panels.TimeRulerHeaderPanel",
					"com/devexpress/scheduler/panels/TimeRulerPanel:DevExpress.Android.Scheduler.Panels.TimeRulerPanel",
					"com/devexpress/scheduler/panels/ViewLayoutManager:DevExpress.Android.Scheduler.Panels.ViewLayoutManager",
					"com/devexpress/scheduler/panels/ViewLayoutManager$VLMViewsQueue:DevExpress.Android.Scheduler.Panels.ViewLayoutManager/VLMViewsQueue",
					"com/devexpress/scheduler/panels/WeekDayAppointmentPanel:DevExpress.Android.Scheduler.Panels.WeekDayAppointmentPanel",
					"com/devexpress/scheduler/panels/WeekDayCellPanel:DevExpress.Android.Scheduler.Panels.WeekDayCellPanel",
					"com/devexpress/scheduler/panels/WeekPanel:DevExpress.Android.Scheduler.Panels.WeekPanel",
				};
			}

			return Lookup (package_com_devexpress_scheduler_panels_mappings, klass);
		}

		/// <summary>
		/// The providers table maps fourteen classes, mostly native view provider implementations
		/// and containers. FrameTimeViewLoader$FVLQueuedView is its one nested class.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_providers_package (string klass)
		{
			if (package_com_devexpress_scheduler_providers_mappings == null) {
				package_com_devexpress_scheduler_providers_mappings = new string[] {
					"com/devexpress/scheduler/providers/FrameTimeViewLoader:DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader",
					"com/devexpress/scheduler/providers/FrameTimeViewLoader$FVLQueuedView:DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader/FVLQueuedView",
					"com/devexpress/scheduler/providers/NativeAllDayAppointmentViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeAllDayAppointmentViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeAllDayCellViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeAllDayCellViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeDateHeaderViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeDateHeaderViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeDayAppointmentViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeDayAppointmentViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeDayCellViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeDayCellViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeMonthDayCellViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeMonthDayCellViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeMonthHeaderViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeMonthHeaderViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeSingleItemViewProviderContainer:DevExpress.Android.Scheduler.Providers.NativeSingleItemViewProviderContainer",
					"com/devexpress/scheduler/providers/NativeTimeRulerCellViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeTimeRulerCellViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeTimeRulerHeaderViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeTimeRulerHeaderViewProviderImpl",
					"com/devexpress/scheduler/providers/NativeViewProviderContainer:DevExpress.Android.Scheduler.Providers.NativeViewProviderContainer",
					"com/devexpress/scheduler/providers/NativeViewProviderImpl:DevExpress.Android.Scheduler.Providers.NativeViewProviderImpl",
				};
			}

			return Lookup (package_com_devexpress_scheduler_providers_mappings, klass);
		}

		/// <summary>
		/// Appointment view-info classes, three entries.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_appointments_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_appointments_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_appointments_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfo:DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfo",
					"com/devexpress/scheduler/viewInfos/appointments/AppointmentPositionViewInfos:DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentPositionViewInfos",
					"com/devexpress/scheduler/viewInfos/appointments/AppointmentViewInfo:DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_appointments_mappings, klass);
		}

		/// <summary>
		/// Cell view-info classes, four entries: all-day, plain, day-number and month cells.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_cells_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_cells_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_cells_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/cells/AllDayCellViewInfo:DevExpress.Android.Scheduler.ViewInfos.Cells.AllDayCellViewInfo",
					"com/devexpress/scheduler/viewInfos/cells/CellViewInfo:DevExpress.Android.Scheduler.ViewInfos.Cells.CellViewInfo",
					"com/devexpress/scheduler/viewInfos/cells/DayNumberCellViewInfo:DevExpress.Android.Scheduler.ViewInfos.Cells.DayNumberCellViewInfo",
					"com/devexpress/scheduler/viewInfos/cells/MonthCellViewInfo:DevExpress.Android.Scheduler.ViewInfos.Cells.MonthCellViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_cells_mappings, klass);
		}

		/// <summary>
		/// The containers table has ten entries, including the Day and Week requested-container
		/// classes alongside the container view infos.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_containers_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_containers_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_containers_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/containers/AppointmentContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.AppointmentContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/CellContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.CellContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/DateHeaderContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.DateHeaderContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/DayContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.DayContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/DayRequestedContainers:DevExpress.Android.Scheduler.ViewInfos.Containers.DayRequestedContainers",
					"com/devexpress/scheduler/viewInfos/containers/HeaderContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.HeaderContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/TimeRulerCellContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerCellContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/TimeRulerHeaderContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.TimeRulerHeaderContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/WeekContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Containers.WeekContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers:DevExpress.Android.Scheduler.ViewInfos.Containers.WeekRequestedContainers",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_containers_mappings, klass);
		}

		/// <summary>
		/// Header view-info table with two entries; the time-ruler header lives in the timeruler
		/// table instead.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_headers_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_headers_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_headers_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/headers/DateHeaderViewInfo:DevExpress.Android.Scheduler.ViewInfos.Headers.DateHeaderViewInfo",
					"com/devexpress/scheduler/viewInfos/headers/HeaderViewInfo:DevExpress.Android.Scheduler.ViewInfos.Headers.HeaderViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_headers_mappings, klass);
		}

		/// <summary>
		/// The viewInfos root table covers only the seven classes directly in that package. Classes
		/// in its subpackages resolve through their own delegates, even though this prefix begins
		/// each of their names.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/ItemContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.ItemContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/ItemViewInfo:DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo",
					"com/devexpress/scheduler/viewInfos/Recyclable:DevExpress.Android.Scheduler.ViewInfos.Recyclable",
					"com/devexpress/scheduler/viewInfos/SchedulerViewInfoBase:DevExpress.Android.Scheduler.ViewInfos.SchedulerViewInfoBase",
					"com/devexpress/scheduler/viewInfos/ScrollableItemContainerViewInfo:DevExpress.Android.Scheduler.ViewInfos.ScrollableItemContainerViewInfo",
					"com/devexpress/scheduler/viewInfos/TextElementViewInfo:DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo",
					"com/devexpress/scheduler/viewInfos/TimeIndicatorViewInfo:DevExpress.Android.Scheduler.ViewInfos.TimeIndicatorViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_mappings, klass);
		}

		/// <summary>
		/// The Java package name is all lower case while the managed namespace is spelled
		/// Timeruler. The managed side is not derived from the Java name by any rule at lookup
		/// time, so renaming a managed namespace requires editing its table entries.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_timeruler_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_timeruler_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_timeruler_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/timeruler/TimeRulerCellViewInfo:DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerCellViewInfo",
					"com/devexpress/scheduler/viewInfos/timeruler/TimeRulerHeaderViewInfo:DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerHeaderViewInfo",
					"com/devexpress/scheduler/viewInfos/timeruler/TimeRulerViewInfo:DevExpress.Android.Scheduler.ViewInfos.Timeruler.TimeRulerViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_timeruler_mappings, klass);
		}

		/// <summary>
		/// Update-descriptor table with two entries.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_update_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_update_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_update_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/update/NativeContainerUpdate:DevExpress.Android.Scheduler.ViewInfos.Update.NativeContainerUpdate",
					"com/devexpress/scheduler/viewInfos/update/NativeDayViewUpdateDescriptor:DevExpress.Android.Scheduler.ViewInfos.Update.NativeDayViewUpdateDescriptor",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_update_mappings, klass);
		}

		/// <summary>
		/// The views subpackage under viewInfos has only DayViewInfoBase and MonthViewInfo. It is a
		/// different table from the top-level views package, though both package names end in
		/// views.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_viewInfos_views_package (string klass)
		{
			if (package_com_devexpress_scheduler_viewInfos_views_mappings == null) {
				package_com_devexpress_scheduler_viewInfos_views_mappings = new string[] {
					"com/devexpress/scheduler/viewInfos/views/DayViewInfoBase:DevExpress.Android.Scheduler.ViewInfos.Views.DayViewInfoBase",
					"com/devexpress/scheduler/viewInfos/views/MonthViewInfo:DevExpress.Android.Scheduler.ViewInfos.Views.MonthViewInfo",
				};
			}

			return Lookup (package_com_devexpress_scheduler_viewInfos_views_mappings, klass);
		}

		/// <summary>
		/// The largest table, twenty-two entries. Three are nested content-presenter classes of the
		/// scroll views, each written with $ on the Java side and / on the managed side.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_views_package (string klass)
		{
			if (package_com_devexpress_scheduler_views_mappings == null) {
				package_com_devexpress_scheduler_views_mappings = new string[] {
					"com/devexpress/scheduler/views/AllDayCellView:DevExpress.Android.Scheduler.Views.AllDayCellView",
					"com/devexpress/scheduler/views/AppointmentView:DevExpress.Android.Scheduler.Views.AppointmentView",
					"com/devexpress/scheduler/views/CellView:DevExpress.Android.Scheduler.Views.CellView",
					"com/devexpress/scheduler/views/DayNumberCellView:DevExpress.Android.Scheduler.Views.DayNumberCellView",
					"com/devexpress/scheduler/views/DayViewAllDayVerticalScrollView:DevExpress.Android.Scheduler.Views.DayViewAllDayVerticalScrollView",
					"com/devexpress/scheduler/views/DayViewBase:DevExpress.Android.Scheduler.Views.DayViewBase",
					"com/devexpress/scheduler/views/DayViewHorizontalScrollView:DevExpress.Android.Scheduler.Views.DayViewHorizontalScrollView",
					"com/devexpress/scheduler/views/DayViewHorizontalScrollView$DayViewHorizontalContentPresenter:DevExpress.Android.Scheduler.Views.DayViewHorizontalScrollView/DayViewHorizontalContentPresenter",
					"com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView:DevExpress.Android.Scheduler.Views.DayViewTimeCellsVerticalScrollView",
					"com/devexpress/scheduler/views/DayViewTimeCellsVerticalScrollView$DayViewTimeCellsContentPresenter:DevExpress.Android.Scheduler.Views.DayViewTimeCellsVerticalScrollView/DayViewTimeCellsContentPresenter",
					"com/devexpress/scheduler/views/DayViewTopAreaShadow:DevExpress.Android.Scheduler.Views.DayViewTopAreaShadow",
					"com/devexpress/scheduler/views/HeaderView:DevExpress.Android.Scheduler.Views.HeaderView",
					"com/devexpress/scheduler/views/ItemView:DevExpress.Android.Scheduler.Views.ItemView",
					"com/devexpress/scheduler/views/MonthCellView:DevExpress.Android.Scheduler.Views.MonthCellView",
					"com/devexpress/scheduler/views/MonthHeaderView:DevExpress.Android.Scheduler.Views.MonthHeaderView",
					"com/devexpress/scheduler/views/MonthView:DevExpress.Android.Scheduler.Views.MonthView",
					"com/devexpress/scheduler/views/MonthViewVerticalScrollView:DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView",
					"com/devexpress/scheduler/views/MonthViewVerticalScrollView$MonthViewVerticalContentPresenter:DevExpress.Android.Scheduler.Views.MonthViewVerticalScrollView/MonthViewVerticalContentPresenter",
					"com/devexpress/scheduler/views/TimeIndicatorView:DevExpress.Android.Scheduler.Views.TimeIndicatorView",
					"com/devexpress/scheduler/views/TimeRulerCellView:DevExpress.Android.Scheduler.Views.TimeRulerCellView",
					"com/devexpress/scheduler/views/ViewBase:DevExpress.Android.Scheduler.Views.ViewBase",
					"com/devexpress/scheduler/views/WatermarkView:DevExpress.Android.Scheduler.Views.WatermarkView",
				};
			}

			return Lookup (package_com_devexpress_scheduler_views_mappings, klass);
		}

		/// <summary>
		/// The Java package is hittesting, and the managed namespace is Hittesting with only its
		/// first letter capitalised.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_views_hittesting_package (string klass)
		{
			if (package_com_devexpress_scheduler_views_hittesting_mappings == null) {
				package_com_devexpress_scheduler_views_hittesting_mappings = new string[] {
					"com/devexpress/scheduler/views/hittesting/SchedulerHitInfo:DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitInfo",
					"com/devexpress/scheduler/views/hittesting/SchedulerHitTest:DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest",
				};
			}

			return Lookup (package_com_devexpress_scheduler_views_hittesting_mappings, klass);
		}

		/// <summary>
		/// The stubs table maps five view stub classes, including their shared base
		/// SchedulerViewStubBase.
		/// </summary>
		static Type? lookup_com_devexpress_scheduler_views_stubs_package (string klass)
		{
			if (package_com_devexpress_scheduler_views_stubs_mappings == null) {
				package_com_devexpress_scheduler_views_stubs_mappings = new string[] {
					"com/devexpress/scheduler/views/stubs/AppointmentViewStub:DevExpress.Android.Scheduler.Views.Stubs.AppointmentViewStub",
					"com/devexpress/scheduler/views/stubs/CellViewStub:DevExpress.Android.Scheduler.Views.Stubs.CellViewStub",
					"com/devexpress/scheduler/views/stubs/HeaderViewStub:DevExpress.Android.Scheduler.Views.Stubs.HeaderViewStub",
					"com/devexpress/scheduler/views/stubs/SchedulerViewStubBase:DevExpress.Android.Scheduler.Views.Stubs.SchedulerViewStubBase",
					"com/devexpress/scheduler/views/stubs/TimeRulerCellViewStub:DevExpress.Android.Scheduler.Views.Stubs.TimeRulerCellViewStub",
				};
			}

			return Lookup (package_com_devexpress_scheduler_views_stubs_mappings, klass);
		}
	}
}
