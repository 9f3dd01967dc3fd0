/*
 * Translates the scheduler's cross-platform view models into the native Android view-info objects
 * that the native scheduler draws from. CreateDayViewInfo (day, week and work-week views) and
 * CreateMonthViewInfo are the entry points. Each one initializes the shared view loaders,
 * invalidates the per-day or per-week container view models, and walks through containers, cells,
 * appointments, headers and the time ruler. Along the way it converts colors, thicknesses and
 * fonts into Android values and passes them to NativeObjectFactory. For every list of items, a
 * view-provider container is chosen in a fixed order: a data template on the view wins, then a
 * custom provider from the registered provider service, then the factory's default container.
 * Templated and custom containers are taken from a per-type recycle cache when one is available,
 * and RecycleInstance returns them to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Widget;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Font = Microsoft.Maui.Font;

using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal.Native;
using DevExpress.Android.Scheduler;

using DevExpress.Maui.Scheduler.Internal;
using DevExpress.Android.Scheduler.Providers;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.ViewInfos.Cells;
using DevExpress.Android.Scheduler.ViewInfos.Headers;
using DevExpress.Android.Scheduler.ViewInfos.Timeruler;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.ViewInfos.Appointments;
using DevExpress.Android.Scheduler.ViewInfos.Views;

namespace DevExpress.Maui.Scheduler.Android.Internal {
    /// <summary>
    /// Holds no state apart from the recycle cache and the margin constant declared at the bottom;
    /// every builder is static and reads its inputs from the view and its visual data.
    /// </summary>
    public static class ViewInfoFactory {
        /// <summary>
        /// Builds the whole native description of a day, week or work-week view, and returns null
        /// for a null view. viewLoaders is passed by ref so the loaders set up by InitForDayView
        /// stay in the caller's value; the helpers below only read loaders from it. VisualData must
        /// be a DayViewVisualData whose all-day containers and date headers are at least as many as
        /// its cell containers, since all three lists are indexed with the same counter.
        /// </summary>
        public static DayViewInfoBase CreateDayViewInfo<T>(global::Android.Content.Context context, T dayView, ref ViewLoaders viewLoaders) where T : DayViewBase {
            if (dayView == null)
                return null;

            viewLoaders.InitForDayView(dayView);
            var dayViewVisualData = dayView.VisualData as DayViewVisualData;
            // The count of regular cell containers drives the loop. With five containers, five
            // DayContainerViewInfo entries are built, each pairing the i-th all-day container,
            // cell container and date header.
            int allDayContainersCount = dayViewVisualData.CellContainers.Count;
            var daysContainers = new List<DayContainerViewInfo>(allDayContainersCount);
            for(int i = 0; i < allDayContainersCount; i++) {
                var allDayContainerViewModel = dayViewVisualData.AllDayCellContainers[i];
                // Both container view models are invalidated before CreateDayContainerViewInfo
                // reads their Cells and Appointments, so the view infos are built from their state
                // after invalidation.
                allDayContainerViewModel.Invalidate();
                var dayContainerViewModel = dayViewVisualData.CellContainers[i];
                dayContainerViewModel.Invalidate();
                var dateHeaderViewModel = dayViewVisualData.DateHeaders[i];
                // The today flag is taken from the date header with the same index as the
                // containers.
                var dayContainerViewInfo = CreateDayContainerViewInfo(context, allDayContainerViewModel, dayContainerViewModel, dayView, dateHeaderViewModel, dateHeaderViewModel.IsToday, viewLoaders);
                daysContainers.Add(dayContainerViewInfo);
            }

            // The time ruler and the current-time indicator are built once for the whole view, not
            // once per day container.
            var timeRulerViewInfo = CreateTimeRulerViewInfo(context, dayViewVisualData.TimeRuler, dayView, viewLoaders.TimeRulerCellViewLoader, viewLoaders.TimeRulerHeaderViewLoader);
            var timeIndicatorViewInfo = CreateTimeIndicatorViewInfo(context, dayView);
            int cellMinHeight = dayView.CellMinHeight.ToNative(context);
            // The minimum height adds AppointmentMargin to the all-day appointment height before
            // conversion; for example, a height of 24 becomes 26 and is then converted with the
            // context.
            int allDayContainerMinHeight = (dayView.AllDayAppointmentHeight + AppointmentMargin).ToNative(context);
            float allDayRowCount = (float)dayView.MaxAllDayAppointmentRowCount;
            // True for any view whose runtime type is not exactly DayView, so WeekView and
            // WorkWeekView both set it, as would any type derived from DayView.
            bool isWeekOrWorkWeek = dayView.GetType() != typeof(DayView);
            return NativeObjectFactory.CreateDayViewInfo(timeRulerViewInfo, daysContainers, timeIndicatorViewInfo, isWeekOrWorkWeek, cellMinHeight, allDayContainerMinHeight, allDayRowCount);
        }
        /// <summary>
        /// Builds the native description of a month view, returning null for a null view. It
        /// follows the same steps as CreateDayViewInfo: loaders are initialized through the ref
        /// parameter, and each week container view model is invalidated and turned into a
        /// WeekContainerViewInfo. The header row and spacing values are added last. VisualData must
        /// be a MonthViewVisualData.
        /// </summary>
        public static SchedulerViewInfoBase CreateMonthViewInfo(global::Android.Content.Context context, MonthView monthView, ref ViewLoaders viewLoaders) {
            if (monthView == null)
                return null;

            viewLoaders.InitForMonthView(monthView);
            var visualData = monthView.VisualData as MonthViewVisualData;
            int weeksCount = visualData.Weeks.Count;
            var weekViewInfos = new List<WeekContainerViewInfo>(weeksCount);
            for(int i = 0; i < weeksCount; i++) {
                visualData.Weeks[i].Invalidate();
                // Weeks are built in order, so index i of the list matches Weeks[i].
                weekViewInfos.Add(CreateWeekContainerViewInfo(context, monthView, visualData.Weeks[i], viewLoaders));
            }

            // Month headers use their own overload, which returns null when ShowDayHeaders is off.
            var headerContainerViewInfo = CreateDateHeaderViewProviderContainer(context, visualData.DateHeaders, monthView, viewLoaders.DayHeaderViewLoader);
            int headerHeight = monthView.ActualAppearance.CellDayNumberHeight.ToNative(context);
            // This is the spacing between stacked appointments in a week row: AppointmentHeight
            // plus AppointmentMargin. For example, 20 plus 2 gives 22 before conversion.
            int weekAppointmentSpacing = (monthView.AppointmentHeight + AppointmentMargin).ToNative(context);
            // WeekCount is taken from the view itself, not from weekViewInfos.Count.
            return NativeObjectFactory.CreateMonthViewInfo(weekViewInfos, headerContainerViewInfo, monthView.WeekCount, weekAppointmentSpacing, headerHeight);
        }
        /// <summary>
        /// Assembles one day column from five parts. The provider service is looked up once and
        /// asked for a separate custom provider for each part; when no service is found, every part
        /// falls back to its template or the native default. The two all-day parts are null when
        /// ShowAllDayArea is false, and the date header part is null when date headers are hidden.
        /// </summary>
        public static DayContainerViewInfo CreateDayContainerViewInfo<T>(Context context, AllDayCellContainerViewModel allDayContainer, DayCellContainerViewModel dayContainer, T dayView, DayViewHeaderItemViewModel headerViewModel, bool isToday, ViewLoaders viewLoaders) where T : DayViewBase {
            var dayViewProviderService = GetDayViewProviderService(dayView);
            var allDayCellContainer = dayView.ShowAllDayArea ? CreateAllDayCellContainerViewInfo(context, allDayContainer.Cells, dayView, viewLoaders.AllDayCellViewLoader, dayViewProviderService?.CreateAllDayCellViewProvider(dayView)) : null;
            var allDayAppointmentContainer = dayView.ShowAllDayArea ? CreateAllDayAppointmentContainerViewInfo(context, allDayContainer.Appointments, dayView, viewLoaders.AllDayAppointmentViewLoader, dayViewProviderService?.CreateAllDayAppointmentViewProvider(dayView)) : null;
            var dayCellContainer = CreateDayCellContainerViewInfo(context, dayContainer.Cells, dayView, viewLoaders.CellViewLoader, dayViewProviderService?.CreateCellViewProvider(dayView));
            var dayAppointmentContainer = CreateDayAppointmentContainerViewInfo(context, dayContainer.Appointments, dayView, viewLoaders.AppointmentViewLoader, dayViewProviderService?.CreateAppointmentViewProvider(dayView));
            // The date header is wrapped in a one-element list because the header container
            // builder works on lists.
            var dateHeaderContainer = CreateDateHeaderViewProviderContainer(context, new List<DayViewHeaderItemViewModel>(capacity: 1) { headerViewModel }, dayView, viewLoaders.DayHeaderViewLoader, dayViewProviderService?.CreateDateHeaderViewProvider(dayView));
            return NativeObjectFactory.CreateDayContainerViewInfo(dayContainer.LogicalIndex, allDayCellContainer, allDayAppointmentContainer, dayCellContainer, dayAppointmentContainer, dateHeaderContainer, isToday);
        }
        /// <summary>
        /// Builds one week row of the month view: its cell strip and its appointment layer. Unlike
        /// the day path, the month provider service is fetched directly here; a missing service
        /// leaves both custom providers null.
        /// </summary>
        public static WeekContainerViewInfo CreateWeekContainerViewInfo(Context context, MonthView monthView, MonthCellContainerViewModel container, ViewLoaders viewLoaders) {
            var monthViewProviderService = ViewProviderService.Services.Get(typeof(MonthViewProviderService)) as MonthViewProviderService;

            var cellViewInfo = CreateWeekCellContainerViewInfo(context, container.Cells, monthView, viewLoaders.CellViewLoader, monthViewProviderService?.CreateCellViewProvider(monthView));
            var appointmentViewInfo = CreateWeekAppointmentContainerViewInfo(context, monthView, container, viewLoaders.AppointmentViewLoader, monthViewProviderService?.CreateAppointmentViewProvider(monthView));
            return NativeObjectFactory.CreateWeekContainerViewInfo(container.LogicalIndex, cellViewInfo, appointmentViewInfo);
        }

        /// <summary>
        /// Returns an object to the pool, keyed by its runtime type. The IsRecycled flag stops the
        /// same instance from being queued twice: a second call after recycling returns at once.
        /// Because the key is the runtime type, the object is handed out again only by
        /// GetRecycledInstance called with that exact type.
        /// </summary>
        internal static void RecycleInstance(IRecyclable recyclable) {
            if(recyclable.IsRecycled)
                return;
            // Creates the queue for a type on first use, then appends; the flag is set only after
            // the instance is queued.
            recycledInstanceCache.GetOrAdd(recyclable.GetType(), () => new Queue<object>()).Enqueue(recyclable);
            recyclable.IsRecycled = true;
        }

        /// <summary>
        /// Takes the oldest pooled instance of exactly type T, or default(T) when none is pooled;
        /// this is null for the reference types used here, and callers then create a new one with
        /// ??. If the handed-out instance implements IRecyclable, its flag is cleared so it can be
        /// recycled again later.
        /// </summary>
        internal static T GetRecycledInstance<T>() {
            var queue = recycledInstanceCache.Get(typeof(T));
            if(queue == null || queue.Count == 0)
                return default;
            // The cast holds because a queue stored under typeof(T) only receives instances whose
            // runtime type is T.
            var vm = (T)queue.Dequeue();
            if(vm is IRecyclable vmRecyclable)
                vmRecyclable.IsRecycled = false;
            return vm;
        }

        /// <summary>
        /// Maps the view's runtime type to its registered provider service, checking DayView, then
        /// WeekView, then WorkWeekView. The result is null for any other view type, when no service
        /// is registered, or when the registered service is not a
        /// DayViewProviderServiceBase&lt;T&gt; for this T. Callers treat null as having no custom
        /// providers.
        /// </summary>
        private static DayViewProviderServiceBase<T> GetDayViewProviderService<T>(T dayViewBase) where T : DayViewBase {
            if(dayViewBase is DayView) return ViewProviderService.Services.Get(typeof(DayViewProviderService)) as DayViewProviderServiceBase<T>;
            else if(dayViewBase is WeekView) return ViewProviderService.Services.Get(typeof(WeekViewProviderService)) as DayViewProviderServiceBase<T>;
            else if(dayViewBase is WorkWeekView) return ViewProviderService.Services.Get(typeof(WorkWeekViewProviderService)) as DayViewProviderServiceBase<T>;
            return null;
        }
        /// <summary>
        /// Builds the header container for day-style views, returning null when headers are hidden.
        /// Otherwise a HeaderItemTemplate takes priority over the custom provider, which takes
        /// priority over the native default. The templated and custom branches use the single-item
        /// container types, matching the one-header list passed in by CreateDayContainerViewInfo.
        /// </summary>
        private static IViewProviderContainer CreateDateHeaderViewProviderContainer(Context context, IList<DayViewHeaderItemViewModel> items, DayViewBase dayView, IViewLoader dayHeaderViewLoader, IViewProvider customViewProvider) {
            if(!dayView.ShouldShowDateHeaders)
                return null;
            if(dayView.HeaderItemTemplate != null)
                return CreateSingleItemTemplatedViewProviderContainer(context, dayView, (IList)items, dayView.HeaderItemTemplate, dayHeaderViewLoader);
            else if(customViewProvider != null)
                return CreateSingleItemCustomViewProviderContainer((IList)items, items.Select(vm => CreateDateHeaderViewInfo(context, vm, dayView)).ToList(), dayHeaderViewLoader, customViewProvider);
            else
                return NativeObjectFactory.CreateDateHeaderViewProviderContainer(new List<ItemViewInfo>(items.Select(vm => CreateDateHeaderViewInfo(context, vm, dayView))), dayHeaderViewLoader);
        }
        /// <summary>
        /// Month-view header overload. ShowDayHeaders off gives null, and a template wins next.
        /// Only after that is the month provider service consulted, so no service lookup happens
        /// when a template is set. This overload uses the multi-item container types, holding all
        /// header items in one container.
        /// </summary>
        static IViewProviderContainer CreateDateHeaderViewProviderContainer(Context context, IList<MonthViewHeaderItemViewModel> items, MonthView monthView, IViewLoader dayHeaderViewLoader) {
            if(!monthView.ShowDayHeaders)
                return null;
            if(monthView.HeaderItemTemplate != null)
                return CreateTemplatedViewProviderContainer(context, monthView, (IList)items, monthView.HeaderItemTemplate, dayHeaderViewLoader);
            var monthViewProviderService = ViewProviderService.Services.Get(typeof(MonthViewProviderService)) as MonthViewProviderService;
            var customViewProvider = monthViewProviderService?.CreateDateHeaderViewProvider(monthView);
            if(customViewProvider != null)
                return CreateCustomViewProviderContainer((IList)items, items.Select(vm => CreateDateHeaderViewInfo(context, vm, monthView)).ToList(), dayHeaderViewLoader, customViewProvider);
            else
                return NativeObjectFactory.CreateMonthHeaderViewProviderContainer(new List<ItemViewInfo>(items.Select(vm => CreateDateHeaderViewInfo(context, vm, monthView))), dayHeaderViewLoader);
        }
        /// <summary>
        /// Builds a week's cell strip with the order template, then custom provider, then native
        /// default. For the last two routes, a view info is created for each cell with
        /// CreateMonthCellViewInfo, in cell order.
        /// </summary>
        static CellContainerViewInfo CreateWeekCellContainerViewInfo(Context context, IList<MonthViewCellViewModel> cells, MonthView monthView, IViewLoader cellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer viewProvider;
            if(monthView.CellTemplate != null)
                viewProvider = CreateTemplatedViewProviderContainer(context, monthView, (IList)cells, monthView.CellTemplate, cellViewLoader);
            else if(customViewProvider != null)
                viewProvider = CreateCustomViewProviderContainer((IList)cells, cells.Select(vm => CreateMonthCellViewInfo(context, vm, monthView)).ToList(), cellViewLoader, customViewProvider);
            else
                viewProvider = NativeObjectFactory.CreateMonthDayCellViewProviderContainer(new List<ItemViewInfo>(cells.Select(vm => CreateMonthCellViewInfo(context, vm, monthView))), cellViewLoader);
            return NativeObjectFactory.CreateCellContainerViewInfo(viewProvider);
        }
        /// <summary>
        /// Builds a week's appointment layer. Positions are collected for every appointment
        /// whatever the rendering route. Per-appointment view infos are built only when there is no
        /// AppointmentTemplate, since the templated container is given the view models instead. The
        /// week's cell count is the first argument to the native container.
        /// </summary>
        static AppointmentContainerViewInfo CreateWeekAppointmentContainerViewInfo(Context context, MonthView monthView, MonthCellContainerViewModel container, IViewLoader appointmentViewLoader, IViewProvider customViewProvider) {
            var appointments = container.Appointments;
            var appointmentPositions = new List<AppointmentPositionViewInfo>(appointments.Count);
            var appointmentViewInfos = new List<ItemViewInfo>(appointments.Count);
            foreach(var appointment in appointments) {
                appointmentPositions.Add(CreateAppointmentPositionViewInfo(appointment));
                if(monthView.AppointmentTemplate == null)
                    appointmentViewInfos.Add(CreateAppointmentViewInfo(context, appointment, monthView));
            }

            IViewProviderContainer appointmentViewProvider;
            if(monthView.AppointmentTemplate != null)
                appointmentViewProvider = CreateTemplatedViewProviderContainer(context, monthView, new List<AppointmentViewModel>(appointments), monthView.AppointmentTemplate, appointmentViewLoader);
            else if(customViewProvider != null)
                appointmentViewProvider = CreateCustomViewProviderContainer((IList)appointments, appointmentViewInfos, appointmentViewLoader, customViewProvider);
            else
                appointmentViewProvider = NativeObjectFactory.CreateDayAppointmentViewProviderContainer(appointmentViewInfos, appointmentViewLoader);

            return NativeObjectFactory.CreateAppointmentContainerViewInfo(container.Cells.Count, appointmentPositions, appointmentViewProvider);
        }
        /// <summary>
        /// Converts one month cell's draw options: thicknesses become native integer arrays and
        /// colors become Android color ints. The day number text goes through the same text helper
        /// used for every text element, with element passed on to the font conversion.
        /// </summary>
        static MonthCellViewInfo CreateMonthCellViewInfo(Context context, MonthViewCellViewModel vm, Element element) {
            var cellDrawOptions = vm.DrawOptions;
            int[] borderThickness = cellDrawOptions.BorderThickness.ToNative(context);
            int borderBackground = cellDrawOptions.BackgroundColor.ToAndroidColor();
            int borderSecondaryBackground = cellDrawOptions.AlternateBackgroundColor.ToAndroidColor();
            int leftBorderColor = cellDrawOptions.LeftBorderColor.ToAndroidColor();
            int bottomBorderColor = cellDrawOptions.BottomBorderColor.ToAndroidColor();
            int headerHeight = vm.DayNumberHeight.ToNative(context);
            var text = vm.DateString;
            var textViewInfo = CreateTextElementViewInfo(context, text, vm.TextDrawOptions, element);
            return NativeObjectFactory.CreateMonthCellViewInfo(borderThickness, borderBackground, borderSecondaryBackground, leftBorderColor, bottomBorderColor, headerHeight, textViewInfo);
        }

        /// <summary>
        /// Builds the time ruler's column of cells with the same template, custom, native priority.
        /// The container width is the view's TimeRulerWidth converted with the context, the same
        /// value the header container uses.
        /// </summary>
        static TimeRulerCellContainerViewInfo CreateTimeRulerCellContainerViewInfo(Context context, IList<TimeRulerCellViewModel> items, DayViewBase dayView, IViewLoader timeRulerViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer cellViewProvider;
            if(dayView.TimeRulerCellTemplate != null)
                cellViewProvider = CreateTemplatedViewProviderContainer(context, dayView, (IList)items, dayView.TimeRulerCellTemplate, timeRulerViewLoader);
            else if(customViewProvider != null)
                cellViewProvider = CreateCustomViewProviderContainer((IList)items, items.Select(vm => CreateTimeRulerCellViewInfo(context, vm, dayView)).ToList(), timeRulerViewLoader, customViewProvider);
            else
                cellViewProvider = NativeObjectFactory.CreateTimeRulerCellViewProviderContainer(new List<ItemViewInfo>(items.Select(vm => CreateTimeRulerCellViewInfo(context, vm, dayView))), timeRulerViewLoader);
            return NativeObjectFactory.CreateTimeRulerCellContainerViewInfo(dayView.TimeRulerWidth.ToNative(context), cellViewProvider);
        }
        /// <summary>
        /// Builds the single time ruler header. In every branch the header is wrapped in a
        /// one-element list: the templated branch gets the view model list, and the other two get a
        /// matching one-element view info list.
        /// </summary>
        static TimeRulerHeaderContainerViewInfo CreateTimeRulerHeaderContainerViewInfo(Context context, TimeRulerHeaderViewModel header, DayViewBase dayView, IViewLoader timeRulerHeaderViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer viewProvider;
            if(dayView.TimeRulerHeaderTemplate != null)
                viewProvider = CreateTemplatedViewProviderContainer(context, dayView, new List<TimeRulerHeaderViewModel>() { header }, dayView.TimeRulerHeaderTemplate, timeRulerHeaderViewLoader);
            else if(customViewProvider != null)
                viewProvider = CreateCustomViewProviderContainer(new List<TimeRulerHeaderViewModel>() { header }, new List<ItemViewInfo>() { CreateTimeRulerHeaderViewInfo(context, header, dayView) }, timeRulerHeaderViewLoader, customViewProvider);
            else
                viewProvider = NativeObjectFactory.CreateTimeRulerHeaderViewProviderContainer(new List<ItemViewInfo>() { CreateTimeRulerHeaderViewInfo(context, header, dayView) }, timeRulerHeaderViewLoader);
            return NativeObjectFactory.CreateTimeRulerHeaderContainerViewInfo(dayView.TimeRulerWidth.ToNative(context), viewProvider);
        }
        /// <summary>
        /// Builds a day column's cells. With a CellTemplate, the cell view models go straight to a
        /// templated container. Otherwise one CellViewInfo is created per distinct draw options
        /// value and shared by every cell that uses it. For example, 24 cells whose draw options
        /// fall into two distinct values create two CellViewInfo objects, yet the list still holds
        /// 24 entries in cell order, parallel to cells.
        /// </summary>
        static CellContainerViewInfo CreateDayCellContainerViewInfo(Context context, IList<DayViewCellViewModel> cells, DayViewBase dayView, IViewLoader cellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer viewProvider;
            if(dayView.CellTemplate != null)
                viewProvider = CreateTemplatedViewProviderContainer(context, dayView, (IList)cells, dayView.CellTemplate, cellViewLoader);
            else {
                var cellViewInfos = new List<ItemViewInfo>();
                var drawOptionsToViewInfoMap = new Dictionary<CellDrawOptions, CellViewInfo>();
                for(int i = 0; i < cells.Count; i++) {
                    DayViewCellViewModel cellModel = cells[i];
                    // GetOrAdd runs the factory only on a miss. cellModel is declared inside the
                    // loop, so the lambda reads this iteration's cell. Which keys count as
                    // distinct follows CellDrawOptions equality.
                    CellViewInfo cellViewInfo = drawOptionsToViewInfoMap.GetOrAdd(cellModel.DrawOptions, () => CreateDayCellViewInfo(context, cellModel.DrawOptions));
                    cellViewInfos.Add(cellViewInfo);
                }
                // The map is only a lookup used while building. Clearing it drops its references
                // once the list is filled, and the shared view infos stay reachable through
                // cellViewInfos.
                drawOptionsToViewInfoMap.Clear();
                if(customViewProvider != null)
                    viewProvider = CreateCustomViewProviderContainer((IList)cells, cellViewInfos, cellViewLoader, customViewProvider);
                else
                    viewProvider = NativeObjectFactory.CreateDayCellViewProviderContainer(cellViewInfos, cellViewLoader);
            }
            return NativeObjectFactory.CreateCellContainerViewInfo(viewProvider);
        }
        /// <summary>
        /// Builds a day column's appointment layer. The rendering container follows the template,
        /// custom, native priority, and then one position entry is made for every appointment, in
        /// list order.
        /// </summary>
        static AppointmentContainerViewInfo CreateDayAppointmentContainerViewInfo(Context context, IList<AppointmentViewModel> appointments, DayViewBase dayView, IViewLoader appointmentViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer appointmentViewProvider;
            if(dayView.AppointmentTemplate != null)
                appointmentViewProvider = CreateTemplatedViewProviderContainer(context, dayView, (IList)appointments, dayView.AppointmentTemplate, appointmentViewLoader);
            else if(customViewProvider != null)
                appointmentViewProvider = CreateCustomViewProviderContainer((IList)appointments, appointments.Select(vm => CreateAppointmentViewInfo(context, vm, dayView)).ToList(), appointmentViewLoader, customViewProvider);
            else
                appointmentViewProvider = NativeObjectFactory.CreateDayAppointmentViewProviderContainer(new List<ItemViewInfo>(appointments.Select(vm => CreateAppointmentViewInfo(context, vm, dayView))), appointmentViewLoader);

            var appointmentPositions = new List<AppointmentPositionViewInfo>(appointments.Count);
            foreach(var appointment in appointments) {
                appointmentPositions.Add(CreateAppointmentPositionViewInfo(appointment));
            }

            // The cell count comes from the whole view's visual data (CellsCount), not from this
            // column's cell list.
            return NativeObjectFactory.CreateAppointmentContainerViewInfo((dayView.VisualData as DayViewVisualData).CellsCount, appointmentPositions, appointmentViewProvider);
        }
        /// <summary>
        /// Builds the all-day cell strip for one day column. Only cells[0] is turned into a view
        /// info, so the list must not be empty, and the templated and custom branches use the
        /// single-item container types. The first native argument is the number of day containers
        /// in the view.
        /// </summary>
        static CellContainerViewInfo CreateAllDayCellContainerViewInfo(Context context, IList<AllDayAreaCellViewModel> cells, DayViewBase dayView, IViewLoader allDayCellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer viewProvider;
            if(dayView.AllDayCellTemplate != null) viewProvider = CreateSingleItemTemplatedViewProviderContainer(context, dayView, (IList)cells, dayView.AllDayCellTemplate, allDayCellViewLoader);
            else if(customViewProvider != null) viewProvider = CreateSingleItemCustomViewProviderContainer((IList)cells, new List<ItemViewInfo>() { CreateAllDayCellViewInfo(context, cells[0]) }, allDayCellViewLoader, customViewProvider);
            else viewProvider = NativeObjectFactory.CreateAllDayCellViewProviderContainer(new List<ItemViewInfo>() { CreateAllDayCellViewInfo(context, cells[0]) }, allDayCellViewLoader);
            return NativeObjectFactory.CreateAllDayCellContainerViewInfo((dayView.VisualData as DayViewVisualData).CellContainers.Count, viewProvider);
        }

        /// <summary>
        /// Builds the all-day appointment layer for one day column. As in the week variant,
        /// positions are made for every appointment, while view infos are made only when no
        /// AllDayAppointmentTemplate is set.
        /// </summary>
        static AppointmentContainerViewInfo CreateAllDayAppointmentContainerViewInfo(Context context, IList<AppointmentViewModel> appointments, DayViewBase dayView, IViewLoader allDayAppointmentViewLoader, IViewProvider customViewProvider) {
            var allDayAppointmentDataTemplate = dayView.AllDayAppointmentTemplate;
            var appointmentPositions = new List<AppointmentPositionViewInfo>(appointments.Count);
            var appointmentViewInfos = new List<ItemViewInfo>(allDayAppointmentDataTemplate == null ? 0 : appointments.Count);
            foreach(var appointment in appointments) {
                appointmentPositions.Add(CreateAppointmentPositionViewInfo(appointment));
                if(allDayAppointmentDataTemplate == null)
                    appointmentViewInfos.Add(CreateAppointmentViewInfo(context, appointment, dayView));
            }

            var visualData = dayView.VisualData as DayViewVisualData;
            IViewProviderContainer appointmentViewProvider;
            if(allDayAppointmentDataTemplate != null)
                appointmentViewProvider = CreateTemplatedViewProviderContainer(context, dayView, (IList)appointments, allDayAppointmentDataTemplate, allDayAppointmentViewLoader);
            else if(customViewProvider != null)
                appointmentViewProvider = CreateCustomViewProviderContainer((IList)appointments, appointmentViewInfos, allDayAppointmentViewLoader, customViewProvider);
            else
                appointmentViewProvider = NativeObjectFactory.CreateAllDayAppointmentViewProviderContainer(appointmentViewInfos, allDayAppointmentViewLoader);

            // The count passed is the number of day containers in the view, not a cell count.
            return NativeObjectFactory.CreateAppointmentContainerViewInfo(visualData.CellContainers.Count, appointmentPositions, appointmentViewProvider);
        }
        /// <summary>
        /// Converts a day-style header: background, alternate background, border color and
        /// thickness, padding and text spacing, plus two text elements for the week day and the day
        /// number.
        /// </summary>
        static DateHeaderViewInfo CreateDateHeaderViewInfo(Context context, DayViewHeaderItemViewModel vm, Element element) {
            var drawOptions = vm.DrawOptions;
            int background = drawOptions.BackgroundColor.ToAndroidColor();
            int secondaryBackground = drawOptions.AlternateBackgroundColor.ToAndroidColor();
            int borderColor = drawOptions.BorderColor.ToAndroidColor();
            int[] borderThickness = drawOptions.BorderThickness.ToNative(context);
            int[] contentPadding = drawOptions.ContentPadding.ToNative(context);
            int spacing = drawOptions.TextSpacing.ToNative(context);
            var weekDayText = CreateTextElementViewInfo(context, vm.WeekDayText, vm.WeekDayTextDrawOptions, element);
            var dayNumberText = CreateTextElementViewInfo(context, vm.DayNumberText, vm.DayNumberTextDrawOptions, element);
            return NativeObjectFactory.CreateDateHeaderViewInfo(background, secondaryBackground, borderColor, borderThickness, contentPadding, spacing, weekDayText, dayNumberText);
        }
        /// <summary>
        /// Month-view variant that reads the same draw options but builds only the week day text,
        /// passing null in the day number slot.
        /// </summary>
        static DateHeaderViewInfo CreateDateHeaderViewInfo(Context context, MonthViewHeaderItemViewModel vm, Element element) {
            var drawOptions = vm.DrawOptions;
            int background = drawOptions.BackgroundColor.ToAndroidColor();
            int secondaryBackground = drawOptions.AlternateBackgroundColor.ToAndroidColor();
            int borderColor = drawOptions.BorderColor.ToAndroidColor();
            int[] borderThickness = drawOptions.BorderThickness.ToNative(context);
            int[] contentPadding = drawOptions.ContentPadding.ToNative(context);
            int spacing = drawOptions.TextSpacing.ToNative(context);
            var weekDayText = CreateTextElementViewInfo(context, vm.WeekDayText, vm.WeekDayTextDrawOptions, element);
            return NativeObjectFactory.CreateDateHeaderViewInfo(background, secondaryBackground, borderColor, borderThickness, contentPadding, spacing, weekDayText, null);
        }
        /// <summary>
        /// Converts the time ruler header, which has a main text and an additional text, each with
        /// its own draw options.
        /// </summary>
        static TimeRulerHeaderViewInfo CreateTimeRulerHeaderViewInfo(Context context, TimeRulerHeaderViewModel vm, Element element) {
            var drawOptions = vm.DrawOptions;
            int background = drawOptions.BackgroundColor.ToAndroidColor();
            int borderColor = drawOptions.BorderColor.ToAndroidColor();
            int[] borderThickness = drawOptions.BorderThickness.ToNative(context);
            int[] contentPadding = drawOptions.ContentPadding.ToNative(context);
            int spacing = drawOptions.TextSpacing.ToNative(context);
            var text = CreateTextElementViewInfo(context, vm.Text, vm.TextDrawOptions, element);
            var additionalText = CreateTextElementViewInfo(context, vm.AdditionalText, vm.AdditionalTextDrawOptions, element);
            return NativeObjectFactory.CreateTimeRulerHeaderViewInfo(background, borderColor, borderThickness, contentPadding, spacing, text, additionalText);
        }

        /// <summary>
        /// Converts one appointment's visuals. The status color comes from the appointment's
        /// status, and the three icon flags are passed through unchanged. The displayed text falls
        /// back to the appointment's Subject only when Text is null; an empty Text is kept as it
        /// is.
        /// </summary>
        static AppointmentViewInfo CreateAppointmentViewInfo(Context context, AppointmentViewModel vm, ViewBase view) {
            var drawOptions = vm.DrawOptions;
            int background          = drawOptions.BackgroundColor.ToAndroidColor();
            int borderColor         = drawOptions.BorderColor.ToAndroidColor();
            int[] borderThickness   = drawOptions.BorderThickness.ToNative(context);
            int[] contentPadding    = drawOptions.ContentPadding.ToNative(context);
            int statusWidth         = drawOptions.StatusWidth.ToNative(context);
            int statusColor         = vm.Status.Color.ToAndroidColor();
            int iconTintColor       = vm.IconTintColor.ToAndroidColor();
            var showRecurrenceIcon  = vm.ShowRecurrenceImage;
            var showChangedRecurrenceIcon = vm.ShowChangedRecurrenceImage;
            var showReminderIcon    = vm.ShowReminderImage;
            var textElementViewInfo = CreateTextElementViewInfo(context, vm.Text == null ? vm.Appointment.Subject : vm.Text, vm.TextDrawOptions, view);
            return NativeObjectFactory.CreateAppointmentViewInfo(background, borderColor, iconTintColor, borderThickness, contentPadding, statusWidth, statusColor, showRecurrenceIcon, showChangedRecurrenceIcon, showReminderIcon, textElementViewInfo);
        }
        /// <summary>
        /// Carries only grid placement: the id, row, column, their spans and the column count, all
        /// taken from the view model.
        /// </summary>
        static AppointmentPositionViewInfo CreateAppointmentPositionViewInfo(AppointmentViewModel vm) {
            return NativeObjectFactory.CreateAppointmentPositionViewInfo(vm.Id, vm.Row, vm.Column, vm.RowSpan, vm.ColumnSpan, vm.ColumnsCount);
        }

        /// <summary>
        /// Day cells take draw options directly, not a view model, because
        /// CreateDayCellContainerViewInfo caches by draw options and calls this only on a cache
        /// miss.
        /// </summary>
        static CellViewInfo CreateDayCellViewInfo(Context context, CellDrawOptions drawOptions) {
            var thickness = drawOptions.BorderThickness.ToNative(context);
            var backgroundColor = drawOptions.BackgroundColor.ToAndroidColor();
            var leftBorderColor = drawOptions.LeftBorderColor.ToAndroidColor();
            var bottomBorderColor = drawOptions.BottomBorderColor.ToAndroidColor();
            return NativeObjectFactory.CreateDayCellViewInfo(thickness, backgroundColor, leftBorderColor, bottomBorderColor);
        }
        /// <summary>
        /// All-day cell variant; besides the border and color values, it passes a fixed size of 10
        /// converted with the context.
        /// </summary>
        static CellViewInfo CreateAllDayCellViewInfo(Context context, AllDayAreaCellViewModel vm) {
            var drawOptions = vm.DrawOptions;
            var thickness = drawOptions.BorderThickness.ToNative(context);
            var backgroundColor = drawOptions.BackgroundColor.ToAndroidColor();
            var leftBorderColor = drawOptions.LeftBorderColor.ToAndroidColor();
            var bottomBorderColor = drawOptions.BottomBorderColor.ToAndroidColor();
            double size = 10;
            return NativeObjectFactory.CreateAllDayCellViewInfo(thickness, backgroundColor, leftBorderColor, bottomBorderColor, size.ToNative(context));
        }
        /// <summary>
        /// Builds a font from the draw options' family and size at regular weight and default
        /// slant, applies FontAttributes on top, and converts the result to a typeface through
        /// element. The color becomes an Android color int, and the font size is converted with the
        /// context separately from the typeface.
        /// </summary>
        static TextElementViewInfo CreateTextElementViewInfo(Context context, string text, TextDrawOptions drawOptions, Element element) {
            var typeface = Font.OfSize(drawOptions.FontFamily, drawOptions.FontSize, FontWeight.Regular, FontSlant.Default, true).WithAttributes(drawOptions.FontAttributes).ConvertToTypeface(element);
            int color = drawOptions.Color.ToAndroidColor();
            int size = drawOptions.FontSize.ToNative(context);
            return NativeObjectFactory.CreateTextElementViewInfo(text, typeface, color, size);
        }
        /// <summary>
        /// Reads the indicator's color, line height and marker width and height from the view's
        /// actual appearance, not from a view model.
        /// </summary>
        static TimeIndicatorViewInfo CreateTimeIndicatorViewInfo(Context context, DayViewBase dayView) {
            DayViewBaseActualAppearance appearance = DayViewBase.GetActualAppearance(dayView);
            int timeIndicatorBackGround = appearance.TimeIndicatorBackgroundColor.ToAndroidColor();
            int lineHeight = appearance.TimeIndicatorLineHeight.ToNative(context);
            int markerSizeWidth = appearance.TimeIndicatorMarkerSize.Width.ToNative(context);
            int markerSizeHeight = appearance.TimeIndicatorMarkerSize.Height.ToNative(context);
            return NativeObjectFactory.CreateTimeIndicatorViewInfo(timeIndicatorBackGround, markerSizeWidth, markerSizeHeight, lineHeight);
        }
        /// <summary>
        /// Builds the time ruler, or returns null when the visual data has none. The provider
        /// service is looked up again here to get the header and cell providers.
        /// </summary>
        static TimeRulerViewInfo CreateTimeRulerViewInfo<T>(Context context, TimeRulerViewModel timeRuler, T dayView, IViewLoader timeRulerViewLoader, IViewLoader timeRulerHeaderViewLoader) where T : DayViewBase {
            if(timeRuler == null)
                return null;
            var dayViewProviderService = GetDayViewProviderService(dayView);
            var headerViewInfo = CreateTimeRulerHeaderContainerViewInfo(context, timeRuler.Header, dayView, timeRulerHeaderViewLoader, dayViewProviderService?.CreateTimeRulerHeaderViewProvider(dayView));
            // Items is copied to a list because the cell container builder takes an
            // IList<TimeRulerCellViewModel>.
            var cellsContainerViewInfo = CreateTimeRulerCellContainerViewInfo(context, timeRuler.Items.ToList(), dayView, timeRulerViewLoader, dayViewProviderService?.CreateTimeRulerCellViewProvider(dayView));
            return NativeObjectFactory.CreateTimeRulerViewInfo(headerViewInfo, cellsContainerViewInfo);
        }
        /// <summary>
        /// Converts one time ruler cell: background, padding, delimiter width, height and color,
        /// and the time text.
        /// </summary>
        static TimeRulerCellViewInfo CreateTimeRulerCellViewInfo(Context context, TimeRulerCellViewModel vm, Element element) {
            var drawOptions = vm.DrawOptions;
            int background = drawOptions.BackgroundColor.ToAndroidColor();
            int[] contentPadding= drawOptions.ContentPadding.ToNative(context);
            int delimiterWidth = drawOptions.DelimiterWidth.ToNative(context);
            int delimiterHeight = drawOptions.DelimiterHeight.ToNative(context);
            int delimiterColor = drawOptions.DelimiterColor.ToAndroidColor();
            var textViewInfo = CreateTextElementViewInfo(context, vm.TimeText, vm.TextDrawOptions, element);
            return NativeObjectFactory.CreateTimeRulerCellViewInfo(background, contentPadding, delimiterWidth, delimiterHeight, delimiterColor, textViewInfo);
        }
        /// <summary>
        /// Pairs a templated view provider with a container, each reused from the recycle cache
        /// when one is pooled. Every property set here is assigned on reuse as well, so these
        /// values never carry over from an earlier use. The view models themselves are stored as
        /// ViewInfos; no per-item view infos are built for templated content.
        /// </summary>
        static TemplatedViewProviderContainer CreateTemplatedViewProviderContainer(Context context, ViewBase parentView, IList viewModels, DataTemplate template, IViewLoader viewLoader) {
            var viewProvider = GetRecycledInstance<TemplatedViewProvider>() ?? new TemplatedViewProvider();
            viewProvider.Context = context;
            viewProvider.ParentView = parentView;
            viewProvider.Template = template;
            var providerContainer = GetRecycledInstance<TemplatedViewProviderContainer>() ?? new TemplatedViewProviderContainer();
            providerContainer.ViewInfos = viewModels;
            providerContainer.ViewProvider = viewProvider;
            providerContainer.ViewLoader = viewLoader;
            return providerContainer;
        }
        /// <summary>
        /// Same steps as CreateTemplatedViewProviderContainer, but the result is the single-item
        /// container type, which has its own recycle queue because pooling is keyed by exact type.
        /// </summary>
        static SingleItemTemplatedViewProviderContainer CreateSingleItemTemplatedViewProviderContainer(Context context, ViewBase parentView, IList viewModels, DataTemplate template, IViewLoader viewLoader) {
            var viewProvider = GetRecycledInstance<TemplatedViewProvider>() ?? new TemplatedViewProvider();
            viewProvider.Context = context;
            viewProvider.ParentView = parentView;
            viewProvider.Template = template;
            var providerContainer = GetRecycledInstance<SingleItemTemplatedViewProviderContainer>() ?? new SingleItemTemplatedViewProviderContainer();
            providerContainer.ViewInfos = viewModels;
            providerContainer.ViewProvider = viewProvider;
            providerContainer.ViewLoader = viewLoader;
            return providerContainer;
        }
        /// <summary>
        /// Wraps a provider obtained from the provider service. ViewModels and ViewInfos are stored
        /// side by side, and callers build them in the same order, so index i in one matches index
        /// i in the other.
        /// </summary>
        static CustomViewProviderContainer CreateCustomViewProviderContainer(IList viewModels, IList viewInfos, IViewLoader viewLoader, IViewProvider viewProvider) {
            var providerContainer = GetRecycledInstance<CustomViewProviderContainer>() ?? new CustomViewProviderContainer();
            providerContainer.ViewProvider = viewProvider;
            providerContainer.ViewLoader = viewLoader;
            providerContainer.ViewModels = viewModels;
            providerContainer.ViewInfos = viewInfos;
            return providerContainer;
        }
        /// <summary>
        /// Single-item variant of CreateCustomViewProviderContainer, pooled under its own type.
        /// </summary>
        static SingleItemCustomViewProviderContainer CreateSingleItemCustomViewProviderContainer(IList viewModels, IList viewInfos, IViewLoader viewLoader, IViewProvider viewProvider) {
            var providerContainer = GetRecycledInstance<SingleItemCustomViewProviderContainer>() ?? new SingleItemCustomViewProviderContainer();
            providerContainer.ViewProvider = viewProvider;
            providerContainer.ViewLoader = viewLoader;
            providerContainer.ViewModels = viewModels;
            providerContainer.ViewInfos = viewInfos;
            return providerContainer;
        }

        /// <summary>
        /// Pool of reusable objects, with one first-in-first-out queue per exact runtime type;
        /// RecycleInstance fills it and GetRecycledInstance drains it.
        /// </summary>
        static Dictionary<Type, Queue<object>> recycledInstanceCache = new Dictionary<Type, Queue<object>>();
        /// <summary>
        /// Added to appointment heights in CreateDayViewInfo and CreateMonthViewInfo before
        /// conversion.
        /// </summary>
        static int AppointmentMargin = 2;
    }
}
