/*
 * Connects the MAUI MonthView to a native Android month view that is built from week containers. A
 * delegate registered with the native view passes reset requests, scroll-driven week requests,
 * appointment viewport changes, idle notifications and gestures to the handler. The handler
 * answers by building week view infos from the element's MonthViewVisualData. In the other
 * direction, the element's ApplyChanges and RequestNativeIdle events drive layout resets,
 * appointment relayouts and idle requests on the native control. ApplyChanges is held back while
 * RequestWeekContainers navigates, and the captured descriptor decides which weeks are returned as
 * new or updated.
 */
using System.Collections.Generic;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.Views;
using DevExpress.Android.Scheduler.Views.Hittesting;
using DevExpress.Android.Scheduler.Views.Interop;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Android.Internal;
#nullable enable
namespace DevExpress.Maui.Scheduler.Internal;
/// <summary>
/// Java-visible callback object for the native month view. Each call goes straight to the handler.
/// RequestReset and UpdateAppointmentViewPort are public members, while the other callbacks are
/// explicit interface implementations.
/// </summary>
class MonthViewWrapperDelegate : Java.Lang.Object, INativeMonthViewInterop {
    MonthViewHandler baseHandler;
    public MonthViewWrapperDelegate(MonthViewHandler handler) {
        baseHandler = handler;
    }
    public void RequestReset() {
        baseHandler.RequestReset();
    }
    WeekRequestedContainers INativeMonthViewInterop.RequestWeekContainers(int scrollDelta) {
        return baseHandler.RequestWeekContainers(scrollDelta);
    }

    public IList<WeekContainerViewInfo> UpdateAppointmentViewPort(double appointmentsViewPort) {
        return baseHandler.UpdateAppointmentViewPort(appointmentsViewPort);
    }
    void INativeIdleProvider.Idle() {
        baseHandler.Idle();
    }
    void INativeGestureListener.Tap(SchedulerHitInfo hitInfo) {
        baseHandler.Tap(hitInfo);
    }
    void INativeGestureListener.DoubleTap(SchedulerHitInfo hitInfo) {
        baseHandler.DoubleTap(hitInfo);
    }
    void INativeGestureListener.LongPress(SchedulerHitInfo hitInfo) {
        baseHandler.LongPress(hitInfo);
    }
}
/// <summary>
/// Month handler. Its suppression flag and captured descriptor work with ApplyChanges in the same
/// way as the day handler's, but its updates cover whole weeks.
/// </summary>
public class MonthViewHandler : DevExpress.Maui.Scheduler.Android.Internal.SchedulerViewHandler<MonthView, DevExpress.Android.Scheduler.Views.MonthView> {
    ViewLoaders viewLoaders = new ViewLoaders();
    /// <summary>
    /// True only while RequestWeekContainers navigates. During that time OnApplyChanges stores the
    /// descriptor instead of applying it.
    /// </summary>
    bool disableApplyChanges;
    /// <summary>
    /// Latest descriptor captured during navigation. RequestWeekContainers clears it after building
    /// its reply.
    /// </summary>
    UpdateDescriptor? currentUpdateDescriptor;
    MonthViewWrapperDelegate monthViewWrapperDelegate;
    protected override DevExpress.Android.Scheduler.Views.MonthView CreateNativeView() {
        var nativeView = new DevExpress.Android.Scheduler.Views.MonthView(Context);
        monthViewWrapperDelegate = new MonthViewWrapperDelegate(this);
        nativeView.SetNativeMonthViewInterop(monthViewWrapperDelegate);
        nativeView.SetNativeIdleProvider(monthViewWrapperDelegate);
        nativeView.SetNativeGestureListener(monthViewWrapperDelegate);
        return nativeView;
    }
    /// <summary>
    /// For month views, subscription and initialization happen here rather than in Setup. Both
    /// handlers are detached again in DisconnectHandler. OnInitialized runs after subscribing, so
    /// changes it raises already reach OnApplyChanges.
    /// </summary>
    public override void InitializeNativeView(MonthView element) {
        element.UseWideExtraRanges = true;
        element.ApplyChanges += OnApplyChanges;
        element.RequestNativeIdle += OnRequestNativeIdle;
        element.OnInitialized();
    }
    protected override void DisconnectHandler(DevExpress.Android.Scheduler.Views.MonthView nativeView) {
        // Element may already be gone, in which case there is nothing to unsubscribe.
        if (Element is not null) {
            Element.ApplyChanges -= OnApplyChanges;
            Element.RequestNativeIdle -= OnRequestNativeIdle;
        }
        base.DisconnectHandler(nativeView);
    }

    void OnApplyChanges(object sender, UpdateDescriptorEventArgs e) {
        if (IsPlatformViewDisposed())
            return;
        // Navigation is in progress, so the descriptor is kept for RequestWeekContainers to use.
        if (disableApplyChanges) {
            currentUpdateDescriptor = e.UpdateDescriptor;
            return;
        }
        // A reset replaces the whole native layout with a fresh month view info.
        if (e.UpdateDescriptor.Reset) {
            Control.ResetLayout(ViewInfoFactory.CreateMonthViewInfo(Context, Element, ref viewLoaders));
            return;
        }
        // Without a reset, every week is rebuilt no matter which containers the descriptor lists.
        // Each week's appointments are reset and the week is invalidated before its view info is
        // built, and the full set is sent as an appointment relayout.
        var containers = new List<WeekContainerViewInfo>();
        var monthView = Element;
        var weekContainers = (monthView.VisualData as MonthViewVisualData).Weeks;
        for (int i = 0, count = weekContainers.Count; i < count; i++) {
            MonthCellContainerViewModel weekContainer = weekContainers[i];
            weekContainer.ResetAppointments();
            weekContainer.Invalidate();
            var viewInfo = ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weekContainer, viewLoaders);
            containers.Add(viewInfo);
        }
        Control.UpdateAppointmentLayout(containers.ToArray());
    }
    void OnRequestNativeIdle(object sender, EventArgs e) {
        if (IsPlatformViewDisposed())
            return;
        Control.RequestIdle();
    }
    internal void Idle() {
        Element.RaiseIdle();
    }
    internal void Tap(SchedulerHitInfo hitInfo) {
        var evt = ConvertHitInfoToEventArgs(hitInfo);
        if (evt is not null)
            Element.RaiseTapEvent(evt);
    }
    internal void DoubleTap(SchedulerHitInfo hitInfo) {
        var evt = ConvertHitInfoToEventArgs(hitInfo);
        if (evt is not null)
            Element.RaiseDoubleTapEvent(evt);
    }
    internal void LongPress(SchedulerHitInfo hitInfo) {
        var evt = ConvertHitInfoToEventArgs(hitInfo);
        if (evt is not null)
            Element.RaiseLongPressEvent(evt);
    }

    /// <summary>
    /// Resolves a native hit in the same way as the day handler. With MonthViewVisualData, the
    /// queue holds the week's logical index, then the cell index, then the appointment position.
    /// The all-day branches apply only when the visual data is DayViewVisualData. Example: a Cell
    /// hit with indices [3, 5] gives the interval of cell 5 in the week with LogicalIndex 3.
    /// </summary>
    SchedulerGestureEventArgs? ConvertHitInfoToEventArgs(SchedulerHitInfo hitInfo) {
        Point point = new Point(hitInfo.X, hitInfo.Y);
        bool isCell = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.Cell || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaCell;
        bool isAppointment = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.Appointment || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaAppointment;
        bool isAllDayArea = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaCell || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaAppointment;
        // Hits outside cells and appointments report only the touch point.
        if (!isCell && !isAppointment)
            return new SchedulerGestureEventArgs(point);
        DateTimeRange cellInterval = default;
        ICellContainerViewModel? container = null;
        var visualData = Element.VisualData;
        var containerIndex = (int)hitInfo.Indices.Poll();
        if (visualData is DayViewVisualData dayVisualData) {
            if (isAllDayArea) {
                int index = dayVisualData.AllDayCellContainers.BinarySearch(containerIndex, vm => vm.LogicalIndex);
                container = dayVisualData.AllDayCellContainers[index];
                cellInterval = container.Interval;
            }
            else {
                int index = dayVisualData.CellContainers.BinarySearch(containerIndex, vm => vm.LogicalIndex);
                container = dayVisualData.CellContainers[index];
                var cellIndex = (int)hitInfo.Indices.Poll();
                cellInterval = ((CellViewModel)container.Cells[cellIndex]).Interval;
            }
        } else if (visualData is MonthViewVisualData monthViewVisualData) {
            // The week is located by its LogicalIndex, and its cell is then taken by the polled
            // position.
            int index = monthViewVisualData.Weeks.BinarySearch(containerIndex, vm => vm.LogicalIndex);
            container = monthViewVisualData.Weeks[index];
            cellInterval = ((CellViewModel)container.Cells[(int)hitInfo.Indices.Poll()]).Interval;
        } else
            return new SchedulerGestureEventArgs(point);
        var intervalInfo = new IntervalInfo(cellInterval.Start, cellInterval.End, isAllDayArea);
        if (isAppointment) {
            AppointmentViewModel appointmentVM;
            if (isAllDayArea) {
                // All-day appointments are matched by Id rather than by position.
                long appointmentId = (long)hitInfo.Indices.Poll();
                appointmentVM = container.Appointments.SingleOrDefault(aptVm => aptVm.Id == appointmentId);
            }
            else
                appointmentVM = container.Appointments[(int)hitInfo.Indices.Poll()];
            return new SchedulerGestureEventArgs(point, intervalInfo, new AppointmentInfo(appointmentVM.Appointment));
        }
        return new SchedulerGestureEventArgs(point, intervalInfo, null);
    }

    /// <summary>
    /// Scroll-driven request for weeks. A positive delta moves forward and any other value moves
    /// backward by its magnitude, so -1 gives NavigateBackward(1). Unlike the day handler, both
    /// arrays are always set, and they are empty when no descriptor was captured.
    /// </summary>
    internal WeekRequestedContainers RequestWeekContainers(int scrollDelta) {
        disableApplyChanges = true;
        if (scrollDelta > 0)
            Element.NavigateForward(scrollDelta);
        else
            Element.NavigateBackward(-scrollDelta);
        if (currentUpdateDescriptor == null) {
            disableApplyChanges = false;
            var emptyRequestedContainers = new WeekRequestedContainers();
            emptyRequestedContainers.SetNewContainers(Array.Empty<WeekContainerViewInfo>());
            emptyRequestedContainers.SetUpdatedContainers(Array.Empty<WeekContainerViewInfo>());
            return emptyRequestedContainers;
        }
        var newContainers = new List<WeekContainerViewInfo>(currentUpdateDescriptor.NewContainers.Count);
        var monthView = Element;
        var weekContainers = (monthView.VisualData as MonthViewVisualData).Weeks;
        var updatedContainers = new List<WeekContainerViewInfo>();
        for (int i = 0, count = weekContainers.Count; i < count; i++) {
            MonthCellContainerViewModel weekContainer = weekContainers[i];
            // Weeks whose logical index is in NewContainers are rebuilt as new. When appointments
            // changed, every other week whose State is not Empty is rebuilt as updated, without
            // checking the descriptor's UpdatedContainers.
            if (currentUpdateDescriptor.NewContainers.Contains(weekContainer.LogicalIndex)) {
                weekContainer.Invalidate();
                var viewInfo = ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weekContainer, viewLoaders);
                newContainers.Add(viewInfo);
            }
            else if (currentUpdateDescriptor.IsAppointmentUpdated && weekContainer.State != ContainerState.Empty) {
                weekContainer.Invalidate();
                updatedContainers.Add(ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weekContainer, viewLoaders));
            }
        }
        // Suppression and the captured descriptor are cleared, so later ApplyChanges events are
        // applied directly again.
        disableApplyChanges = false;
        currentUpdateDescriptor = null;
        var requestedContainers = new WeekRequestedContainers();
        requestedContainers.SetNewContainers(newContainers.ToArray());
        requestedContainers.SetUpdatedContainers(updatedContainers.ToArray());
        return requestedContainers;
    }

    /// <summary>
    /// Stores the native appointment viewport in the visual data, then invalidates and rebuilds
    /// every week so that it is laid out against the new value. Example: with five weeks visible,
    /// the native view gets back a list of five view infos.
    /// </summary>
    internal IList<WeekContainerViewInfo> UpdateAppointmentViewPort(double appointmentsViewPort) {
        var monthView = Element;
        var visualData = monthView.VisualData as MonthViewVisualData;
        visualData.AppointmentsViewPort = appointmentsViewPort;
        var weekContainers = visualData.Weeks;
        var containers = new List<WeekContainerViewInfo>(weekContainers.Count);
        for (int i = 0; i < weekContainers.Count; i++) {
            MonthCellContainerViewModel weekContainer = weekContainers[i];
            weekContainer.Invalidate();
            var viewInfo = ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weekContainer, viewLoaders);
            containers.Add(viewInfo);
        }
        return containers;
    }

    /// <summary>
    /// Native-initiated reset. It is skipped if the platform view was already disposed, and
    /// otherwise rebuilds the full month layout.
    /// </summary>
    internal void RequestReset() {
        if (IsPlatformViewDisposed())
            return;
        Control.ResetLayout(ViewInfoFactory.CreateMonthViewInfo(Context, Element, ref viewLoaders));
    }
}
