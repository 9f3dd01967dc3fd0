/*
 * Connects a MAUI day-based scheduler view to a native Android day view. The handler creates the
 * native view and registers a Java-visible delegate with it, so native callbacks for container
 * requests while scrolling, top-row changes, idle, tap, double tap and long press come back into
 * the handler. In the other direction, the handler listens to events on the MAUI element and
 * pushes layout resets, container updates, the current-time position and the top-row index into
 * the native control. While RequestContainers navigates, ApplyChanges is held back and its
 * descriptor stored, so the native view gets the new and updated containers in a single reply.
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
/// Callback object registered with the native view. Every interop, idle and gesture callback is
/// passed unchanged to the owning handler. It derives from Java.Lang.Object so that it can be
/// handed to the Android runtime.
/// </summary>
class DayViewBaseHandlerDelegate<T> : Java.Lang.Object, INativeDayViewBaseInterop where T : DayViewBase {
    private readonly DayViewBaseHandler<T> baseHandler;
    public DayViewBaseHandlerDelegate(DayViewBaseHandler<T> handler) {
        baseHandler = handler;
    }
    DayRequestedContainers INativeDayViewBaseInterop.RequestContainers(int scrollDelta) {
        return baseHandler.RequestContainers(scrollDelta);
    }
    void INativeDayViewBaseInterop.DayViewTopRowIndexChanged(double rowIndex) {
        baseHandler.DayViewTopRowIndexChanged(rowIndex);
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
/// Generic handler shared by day-style views. It owns the suppression flag and the captured
/// descriptor that coordinate ApplyChanges with native container requests.
/// </summary>
public abstract class DayViewBaseHandler<T> : DevExpress.Maui.Scheduler.Android.Internal.SchedulerViewHandler<T, DevExpress.Android.Scheduler.Views.DayViewBase> where T : DayViewBase {
    /// <summary>
    /// Loader set shared by every view-info build. The reset path passes it by ref, so the factory
    /// can replace the instance that later container builds use.
    /// </summary>
    ViewLoaders viewLoaders = new ViewLoaders();
    /// <summary>
    /// True only while RequestContainers is navigating. During that time OnApplyChanges stores the
    /// descriptor instead of applying it.
    /// </summary>
    bool disableApplyChanges;
    /// <summary>
    /// Descriptor captured while changes are suppressed. A later ApplyChanges overwrites an earlier
    /// one, and RequestContainers clears it after use.
    /// </summary>
    UpdateDescriptor? currentUpdateDescriptor;
    /// <summary>
    /// Kept in a field so the handler holds the same delegate instance it gave to the native view.
    /// </summary>
    DayViewBaseHandlerDelegate<T> dayViewBaseHandlerDelegate;
    protected override DevExpress.Android.Scheduler.Views.DayViewBase CreateNativeView() {
        var nativeView = new DevExpress.Android.Scheduler.Views.DayViewBase(Context);
        dayViewBaseHandlerDelegate = new DayViewBaseHandlerDelegate<T>(this);
        // One delegate instance fills all three native roles: interop, idle provider and gesture
        // listener.
        nativeView.SetNativeDayViewBaseInterop(dayViewBaseHandlerDelegate);
        nativeView.SetNativeIdleProvider(dayViewBaseHandlerDelegate);
        nativeView.SetNativeGestureListener(dayViewBaseHandlerDelegate);
        return nativeView;
    }
    protected override void Setup(DevExpress.Android.Scheduler.Views.DayViewBase platformView) {
        base.Setup(platformView);
        Element!.UseWideExtraRanges = true;
        // These four subscriptions are matched by the four unsubscriptions in DisconnectHandler.
        // If one is added here, remove it there as well.
        Element!.ApplyChanges += OnApplyChanges;
        Element!.RequestNativeIdle += OnRequestNativeIdle;
        Element!.TopRowTimeChanged += OnTopRowTimeChanged;
        Element!.CurrentTimePositionChanged += OnCurrentTimePositionChanged;
        // The handlers are attached before this call, so any ApplyChanges raised during
        // initialization already reaches OnApplyChanges.
        Element!.OnInitialized();
        Element!.StartCurrentTimeTimer();
    }
    protected override void ConnectHandler(DevExpress.Android.Scheduler.Views.DayViewBase nativeView) {
        base.ConnectHandler(nativeView);
        // Sets the initial swipe state. UpdateValue keeps it in sync when AllowSwipe changes
        // later.
        Control.SetAllowSwipe(Element.AllowSwipe);
    }
    protected override void DisconnectHandler(DevExpress.Android.Scheduler.Views.DayViewBase nativeView) {
        // Element may already be detached at this point. In that case nothing is unsubscribed.
        if (Element is not null) {
            Element.ApplyChanges -= OnApplyChanges;
            Element.RequestNativeIdle -= OnRequestNativeIdle;
            Element.TopRowTimeChanged -= OnTopRowTimeChanged;
            Element.CurrentTimePositionChanged -= OnCurrentTimePositionChanged;
        }
        base.DisconnectHandler(nativeView);
    }
    /// <summary>
    /// Intentionally empty for day views. Subscription and initialization happen in Setup instead.
    /// </summary>
    public override void InitializeNativeView(T element) { }
    public override void UpdateValue(string property) {
        base.UpdateValue(property);
        if (property == nameof(DayViewBase.AllowSwipe))
            Control.SetAllowSwipe(Element.AllowSwipe);
    }
    void OnApplyChanges(object sender, UpdateDescriptorEventArgs e) {
        // Events can still arrive after the native view is gone. Each handler returns early in
        // that case.
        if (IsPlatformViewDisposed())
            return;
        // A navigation started by RequestContainers is in progress. Only the latest descriptor is
        // kept, and RequestContainers builds the reply from it.
        if (disableApplyChanges) {
            currentUpdateDescriptor = e.UpdateDescriptor;
            return;
        }
        // A reset rebuilds the whole native layout from a fresh day view info, and the
        // per-container update is skipped.
        if (e.UpdateDescriptor.Reset) {
            Control.ResetLayout(ViewInfoFactory.CreateDayViewInfo(Context, Element, ref viewLoaders));
            return;
        }
        // Without a reset, only the containers whose logical indices are keys in UpdatedContainers
        // are rebuilt and sent.
        var containers = GetUpdatedContainers(e.UpdateDescriptor.UpdatedContainers);
        Control.UpdateContainers(containers.ToArray(), true);
    }
    /// <summary>
    /// Walks the visible containers in order and builds view infos for the ones whose LogicalIndex
    /// is a key in updatedContainers. It relies on CellContainers, AllDayCellContainers and
    /// DateHeaders being aligned by position. Example: containers with logical indices 4, 5 and 6
    /// and keys {5} give one view info, built from position 1 of each list. An empty dictionary
    /// gives an empty list.
    /// </summary>
    List<DayContainerViewInfo> GetUpdatedContainers(Dictionary<int, ContainerUpdate> updatedContainers) {
        var result = new List<DayContainerViewInfo>(updatedContainers.Count);
        var visualData = Element.VisualData as DayViewVisualData;
        var cellContainers = visualData.CellContainers;
        var allDayCellContainers = visualData.AllDayCellContainers;
        for (int i = 0, count = cellContainers.Count; i < count; i++) {
            DayCellContainerViewModel containerVM = (DayCellContainerViewModel)cellContainers[i];
            if (updatedContainers.Keys.Contains(containerVM.LogicalIndex)) {
                AllDayCellContainerViewModel allDayContainerVM = allDayCellContainers[i];
                var dateHeader = visualData.DateHeaders[i];
                var containerViewInfo = ViewInfoFactory.CreateDayContainerViewInfo(Context, allDayContainerVM, containerVM, Element, dateHeader, dateHeader.IsToday, viewLoaders);
                result.Add(containerViewInfo);
            }
        }
        return result;
    }
    void OnRequestNativeIdle(object sender, EventArgs e) {
        if (IsPlatformViewDisposed())
            return;
        Control.RequestIdle();
    }
    void OnCurrentTimePositionChanged(object sender, TimeToPositionEventArgs e) {
        if (IsPlatformViewDisposed())
            return;
        Control.SetCurrentTimePosition(e.RowIndex);
    }
    void OnTopRowTimeChanged(object sender, TimeToPositionEventArgs e) {
        if (IsPlatformViewDisposed())
            return;
        Control.SetTopRowIndex(e.RowIndex);
    }
    /// <summary>
    /// Called when the native view scrolls by whole containers. The sign selects the direction: 3
    /// gives NavigateForward(3), and -2 gives NavigateBackward(2). Suppression is switched on
    /// before navigating, so an ApplyChanges raised during navigation is captured rather than
    /// applied. If nothing is captured, the result is returned with neither array set.
    /// </summary>
    internal DayRequestedContainers RequestContainers(int scrollDelta) {
        var result = new DayRequestedContainers();
        disableApplyChanges = true;
        if (scrollDelta > 0)
            Element.NavigateForward(scrollDelta);
        else
            Element.NavigateBackward(-scrollDelta);
        if (currentUpdateDescriptor == null) {
            disableApplyChanges = false;
            return result;
        }
        var newContainers = new List<DayContainerViewInfo>(currentUpdateDescriptor.NewContainers.Count);
        var updatedContainers = new List<DayContainerViewInfo>(currentUpdateDescriptor.UpdatedContainers.Count);
        var visualData = Element.VisualData as DayViewVisualData;
        var cellContainers = visualData.CellContainers;
        var allDayCellContainers = visualData.AllDayCellContainers;
        for (int i = 0, count = cellContainers.Count; i < count; i++) {
            DayCellContainerViewModel containerVM = (DayCellContainerViewModel)cellContainers[i];
            // Containers that entered the view are invalidated and rebuilt as new. Containers
            // listed as updated are rebuilt only when the descriptor also flags appointment
            // changes. All other containers are left out.
            if (currentUpdateDescriptor.NewContainers.Contains(containerVM.LogicalIndex)) {
                containerVM.Invalidate();
                AllDayCellContainerViewModel allDayContainerVM = allDayCellContainers[i];
                var dateHeader = visualData.DateHeaders[i];
                var containerViewInfo = ViewInfoFactory.CreateDayContainerViewInfo(Context, allDayContainerVM, containerVM, Element, dateHeader, dateHeader.IsToday, viewLoaders);
                newContainers.Add(containerViewInfo);
            } else if (currentUpdateDescriptor.UpdatedContainers.ContainsKey(containerVM.LogicalIndex) && currentUpdateDescriptor.IsAppointmentUpdated) {
                containerVM.Invalidate();
                AllDayCellContainerViewModel allDayContainerVM = allDayCellContainers[i];
                var dateHeader = visualData.DateHeaders[i];
                var containerViewInfo = ViewInfoFactory.CreateDayContainerViewInfo(Context, allDayContainerVM, containerVM, Element, dateHeader, dateHeader.IsToday, viewLoaders);
                updatedContainers.Add(containerViewInfo);
            }
        }
        // Suppression and the descriptor are cleared before returning, so the next ApplyChanges is
        // applied normally.
        disableApplyChanges = false;
        currentUpdateDescriptor = null;
        // Each array is set only when it has entries. An empty list leaves that part of the result
        // unset.
        if (newContainers.Count > 0)
            result.SetNewContainers(newContainers.ToArray());
        if (updatedContainers.Count > 0)
            result.SetUpdatedContainers(updatedContainers.ToArray());
        return result;
    }
    /// <summary>
    /// The native view reports a possibly fractional top row index, and the visual data converts
    /// and stores it as the top-row time.
    /// </summary>
    internal void DayViewTopRowIndexChanged(double rowIndex) {
        var visualData = (Element.VisualData as DayViewVisualData);
        visualData.UpdateTopRowTime(rowIndex);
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
    /// Turns a native hit into gesture args. Indices is a queue that is polled in order: the
    /// container's logical index, then (outside the all-day area) the cell index, then the
    /// appointment position or, in the all-day area, the appointment Id. Example: an Appointment
    /// hit with indices [7, 2, 0] resolves the container with LogicalIndex 7, takes cell 2's
    /// interval and returns the container's first appointment.
    /// </summary>
    SchedulerGestureEventArgs? ConvertHitInfoToEventArgs(SchedulerHitInfo hitInfo) {
        Point point = new Point(hitInfo.X, hitInfo.Y);
        bool isCell = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.Cell || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaCell;
        bool isAppointment = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.Appointment || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaAppointment;
        bool isAllDayArea = hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaCell || hitInfo.HitTest == DevExpress.Android.Scheduler.Views.Hittesting.SchedulerHitTest.AllDayAreaAppointment;
        // Hits that are neither cells nor appointments carry only the touch point.
        if (!isCell && !isAppointment)
            return new SchedulerGestureEventArgs(point);
        DateTimeRange cellInterval = default;
        ICellContainerViewModel? container = null;
        var visualData = Element.VisualData;
        var containerIndex = (int)hitInfo.Indices.Poll();
        if (visualData is DayViewVisualData dayVisualData) {
            if (isAllDayArea) {
                // In the all-day area the interval covers the whole container, so no cell index is
                // polled.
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
            int index = monthViewVisualData.Weeks.BinarySearch(containerIndex, vm => vm.LogicalIndex);
            container = monthViewVisualData.Weeks[index];
            cellInterval = ((CellViewModel)container.Cells[(int)hitInfo.Indices.Poll()]).Interval;
        } else
            return new SchedulerGestureEventArgs(point);
        // The all-day flag goes into IntervalInfo so receivers can tell all-day hits from timed
        // ones.
        var intervalInfo = new IntervalInfo(cellInterval.Start, cellInterval.End, isAllDayArea);
        if (isAppointment) {
            AppointmentViewModel appointmentVM;
            if (isAllDayArea) {
                // All-day appointments are matched by Id, while timed appointments are taken by
                // position in the container's list.
                long appointmentId = (long)hitInfo.Indices.Poll();
                appointmentVM = container.Appointments.SingleOrDefault(aptVm => aptVm.Id == appointmentId);
            }
            else
                appointmentVM = container.Appointments[(int)hitInfo.Indices.Poll()];
            return new SchedulerGestureEventArgs(point, intervalInfo, new AppointmentInfo(appointmentVM.Appointment));
        }
        // A plain cell hit carries the interval but no appointment.
        return new SchedulerGestureEventArgs(point, intervalInfo, null);
    }
}
/// <summary>
/// Concrete handler for DayView. It inherits all of its behaviour from the generic base.
/// </summary>
public class DayViewHandler : DayViewBaseHandler<DayView> { }
