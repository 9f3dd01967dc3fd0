using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Android.Scheduler.Views.Hittesting;
using DevExpress.Android.Scheduler.Views.Interop;
using DevExpress.Maui.Scheduler;
using Java.Interop;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;
using Xunit;
using MauiView = Microsoft.Maui.Controls.View;

namespace AndroidScheduler.Tests {
    // The scheduler's (001) Android layer on the Android stand-in: a scheduler view placed in an
    // app on the host stand-in gets its registered handler, which drives the native view.
    public class AndroidLayerTests {
        static readonly DateTime Monday = new DateTime(2024, 3, 4);

        class App : Application {
            public MauiView Content;
            protected override Window CreateWindow(IActivationState activationState) => new Window(new ContentPage { Content = Content });
        }

        static SchedulerDataStorage Storage(params (DateTime start, int minutes, string subject)[] appointments) {
            var storage = new SchedulerDataStorage();
            foreach(var (start, minutes, subject) in appointments) {
                var apt = storage.CreateAppointmentItem();
                apt.Start = start;
                apt.End = start.AddMinutes(minutes);
                apt.Subject = subject;
                storage.AppointmentItems.Add(apt);
            }
            return storage;
        }

        // Places the view in an app on the host stand-in, built with the scheduler's builder hook,
        // and makes its handler as a platform renderer would; returns the native view's Java object.
        static JavaInstance Show(ViewBase view) => Show(view, out _);
        static JavaInstance Show(ViewBase view, out IViewHandler handler) {
            var hosted = MauiHost.HostStart.Start(() => {
                var builder = MauiApp.CreateBuilder();
                builder.UseMauiApp(_ => new App { Content = view });
                DevExpress.Maui.MauiAppBuilderExtensions_Scheduler.UseDevExpressScheduler(builder);
                return builder.Build();
            });
            handler = (IViewHandler)view.ToHandler(hosted.Window.Handler.MauiContext);
            return JavaSide.Of((Java.Lang.Object)handler.PlatformView);
        }

        static JavaInstance Arg(JavaInstance made, int index) => (JavaInstance)made.CreatedBy.Arguments[index];
        static string Text(JavaInstance textElement) => (string)Arg(textElement, 0).Value;
        static IReadOnlyList<JavaInstance> Items(JavaInstance providerContainer) => Arg(providerContainer, 0).Elements;
        // Day container: (logicalIndex, allDayCells, allDayAppointments, cells, appointments, header, isToday).
        static string DayNumber(JavaInstance day) => Text(Arg(Items(Arg(day, 5))[0], 7));
        static JavaInstance DayOf(IEnumerable<JavaInstance> days, string dayNumber) => days.Single(d => DayNumber(d) == dayNumber);
        // Appointment container: (cellCount, positions, provider); a position: (id, row, column, rowSpan, columnSpan, columnCount).
        static List<(string text, double row, double column, double rowSpan)> Appointments(JavaInstance appointmentContainer) {
            var positions = Arg(appointmentContainer, 1).Elements;
            var views = Items(Arg(appointmentContainer, 2));
            return positions.Zip(views, (p, v) => (Text(Arg(v, 10)), (double)p.CreatedBy.Arguments[1], (double)p.CreatedBy.Arguments[2], (double)p.CreatedBy.Arguments[3])).ToList();
        }

        [Fact]
        public void ConnectedDayViewResetsTheNativeLayoutWithItsAppointments() {
            var view = new DayView { DataStorage = Storage((Monday.AddHours(9), 60, "a"), (Monday.AddHours(11), 30, "b")), Start = Monday, AllowSwipe = false };

            var native = Show(view);

            Assert.Equal("com/devexpress/scheduler/views/DayViewBase", native.ClassName);
            Assert.Equal(false, Assert.Single(native.CallsOf("setAllowSwipe")).Arguments[0]);
            var viewInfo = Assert.IsType<JavaInstance>(Assert.Single(native.CallsOf("resetLayout")).Arguments[0]);
            Assert.Equal("createDayViewInfo", viewInfo.CreatedBy.Name);
            var monday = DayOf(Arg(viewInfo, 1).Elements, "4");
            Assert.Equal(new[] { ("a", 18d, 0d, 2d), ("b", 22d, 0d, 1d) }, Appointments(Arg(monday, 4)));
            Assert.Empty(Appointments(Arg(DayOf(Arg(viewInfo, 1).Elements, "5"), 4)));
        }

        // Scrolling: the native view asks for containers with a scroll delta; the view navigates
        // and the new day comes back as a new container, with its appointments.
        [Fact]
        public void NativeScrollRequestNavigatesAndHandsBackNewContainers() {
            var view = new DayView { DataStorage = Storage((Monday.AddDays(3).AddHours(10), 60, "c")), Start = Monday };
            var native = Show(view);
            var interop = Assert.Single(native.CallsOf("setNativeDayViewBaseInterop")).Arg<JavaInstance>(0);
            var before = Arg(Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0), 1).Elements.Select(d => (int)d.CreatedBy.Arguments[0]).ToList();

            var requested = (JavaInstance)interop.CallFromJava("requestContainers.(I)Lcom/devexpress/scheduler/viewInfos/containers/DayRequestedContainers;", 1);

            Assert.Equal(Monday.AddDays(1), view.Start);
            var added = Assert.Single(requested.CallsOf("setNewContainers")).Arg<JavaInstance>(0).Elements;
            Assert.Equal(new[] { before.Max() + 1 }, added.Select(d => (int)d.CreatedBy.Arguments[0]));
            Assert.Equal("7", DayNumber(added[0]));
            Assert.Equal(new[] { ("c", 20d, 0d, 2d) }, Appointments(Arg(added[0], 4)));
        }

        // A native tap reaches the view's Tap event with the interval of the cell under it and,
        // on an appointment, that appointment; the hit indices are container, cell, appointment.
        [Theory]
        [InlineData("Cell", 18, -1, 9, null)]
        [InlineData("Appointment", 22, 1, 11, "b")]
        public void NativeTapRaisesTheViewsTapEvent(string hitTest, int cell, int appointment, int hour, string subject) {
            var view = new DayView { DataStorage = Storage((Monday.AddHours(9), 60, "a"), (Monday.AddHours(11), 30, "b")), Start = Monday };
            var native = Show(view);
            var monday = DayOf(Arg(Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0), 1).Elements, "4");
            SchedulerGestureEventArgs tapped = null;
            view.Tap += (s, e) => tapped = e;
            var indices = new List<object> { (int)monday.CreatedBy.Arguments[0], cell };
            if(appointment >= 0)
                indices.Add(appointment);
            var hit = JavaSide.NewObject("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo").As<SchedulerHitInfo>();
            hit.X = 5;
            hit.Y = 7;
            hit.HitTest = hitTest == "Cell" ? SchedulerHitTest.Cell : SchedulerHitTest.Appointment;
            hit.Indices = JavaSide.NewObject("java/util/ArrayDeque", indices).As<Java.Util.IQueue>();

            Assert.Single(native.CallsOf("setNativeGestureListener")).Arg<JavaInstance>(0).CallFromJava("tap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", hit);

            Assert.Equal(new Microsoft.Maui.Graphics.Point(5, 7), tapped.Location);
            Assert.Equal((Monday.AddHours(hour), Monday.AddHours(hour).AddMinutes(30), false), (tapped.IntervalInfo.Start, tapped.IntervalInfo.End, tapped.IntervalInfo.AllDay));
            Assert.Equal(subject, tapped.AppointmentInfo?.Appointment.Subject);
        }

        // Month view: once the native view reports the height left for appointments, every week
        // comes back with its appointments placed by weekday; a tap on a cell gives its day.
        [Fact]
        public void MonthViewPlacesWeekAppointmentsAndRaisesTapWithTheDay() {
            var view = new MonthView { DataStorage = Storage((Monday.AddHours(9), 60, "a"), (Monday.AddDays(2).AddHours(11), 60, "b")), Start = Monday };
            var native = Show(view);
            var interop = Assert.Single(native.CallsOf("setNativeMonthViewInterop")).Arg<JavaInstance>(0);
            Assert.Equal("CreateMonthViewInfo", Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0).CreatedBy.Name);
            int sundayIndex = (int)(Monday.AddDays(-1).Ticks / TimeSpan.TicksPerDay);
            SchedulerGestureEventArgs tapped = null;
            view.Tap += (s, e) => tapped = e;

            var weeks = (JavaInstance)interop.CallFromJava("updateAppointmentViewPort.(D)Ljava/util/ArrayList;", 300d);
            var hit = JavaSide.NewObject("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo").As<SchedulerHitInfo>();
            hit.HitTest = SchedulerHitTest.Cell;
            hit.Indices = JavaSide.NewObject("java/util/ArrayDeque", new List<object> { sundayIndex, 3 }).As<Java.Util.IQueue>();
            interop.CallFromJava("tap.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", hit);

            var week = weeks.Elements.Single(w => (int)w.CreatedBy.Arguments[0] == sundayIndex);
            Assert.Equal(new[] { ("a", 1d, 0d, 1d), ("b", 3d, 0d, 1d) }, Appointments(Arg(week, 2)));
            Assert.Equal((Monday.AddDays(2), Monday.AddDays(3)), (tapped.IntervalInfo.Start, tapped.IntervalInfo.End));
            Assert.Null(tapped.AppointmentInfo);
        }

        // Month scrolling: the native view asks for weeks with a delta; the view moves by weeks
        // and the week scrolled into range comes back as a new container.
        [Fact]
        public void NativeWeekRequestNavigatesTheMonthView() {
            var view = new MonthView { DataStorage = Storage(), Start = Monday };
            var native = Show(view);
            var interop = Assert.Single(native.CallsOf("setNativeMonthViewInterop")).Arg<JavaInstance>(0);
            var before = Arg(Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0), 0).Elements.Select(w => (int)w.CreatedBy.Arguments[0]).ToList();

            var requested = (JavaInstance)interop.CallFromJava("requestWeekContainers.(I)Lcom/devexpress/scheduler/viewInfos/containers/WeekRequestedContainers;", 1);

            Assert.Equal(Monday.AddDays(6), view.Start); // the first day of the next week
            var added = Assert.Single(requested.CallsOf("setNewContainers")).Arg<JavaInstance>(0).Elements;
            Assert.Equal(new[] { before.Max() + 7 }, added.Select(w => (int)w.CreatedBy.Arguments[0]));
            Assert.Empty(Assert.Single(requested.CallsOf("setUpdatedContainers")).Arg<JavaInstance>(0).Elements);
        }

        // ViewBase registers a handler per view type; the day-based ones tell the native side
        // whether the layout is a week (several days) or a single day.
        [Theory]
        [InlineData(typeof(DayView), typeof(DevExpress.Maui.Scheduler.Internal.DayViewHandler), false)]
        [InlineData(typeof(WeekView), typeof(DevExpress.Maui.Scheduler.Internal.WeekViewHandler), true)]
        [InlineData(typeof(WorkWeekView), typeof(DevExpress.Maui.Scheduler.Internal.WorkWeekViewHandler), true)]
        public void EachDayBasedViewGetsItsRegisteredHandler(Type viewType, Type handlerType, bool isWeek) {
            var view = (DayViewBase)Activator.CreateInstance(viewType);
            view.DataStorage = Storage();
            view.Start = Monday;

            var native = Show(view, out var handler);

            Assert.IsType(handlerType, handler);
            Assert.Equal(isWeek, Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0).CreatedBy.Arguments[3]);
        }

        // With an appointment template the item views are built off the main thread: a native
        // request for a view queues it, the worker inflates the template into a view container
        // tagged with its index and hands it to the owner panel on the main thread; binding the
        // view gives the template the appointment's view model.
        [Fact]
        public void TemplatedItemViewIsBuiltOffTheMainThreadAndHandedToItsPanel() {
            var view = new DayView { DataStorage = Storage((Monday.AddHours(9), 60, "a")), Start = Monday, AppointmentTemplate = new DataTemplate(() => new Label()) };
            var native = Show(view);
            var provider = Arg(Arg(DayOf(Arg(Assert.Single(native.CallsOf("resetLayout")).Arg<JavaInstance>(0), 1).Elements, "4"), 4), 2);
            var panel = new DevExpress.Android.Scheduler.Panels.DayAppointmentPanel(global::Android.App.Application.Context, null, 0);
            provider.CallFromJava("setOwnerPanel.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", panel);

            Assert.Null(provider.CallFromJava("requestView.(I)Landroid/view/View;", 0));
            Assert.True(MauiHost.MainLoop.Current.RunUntil(() => JavaSide.Of(panel).CallsOf("viewLoaded").Count > 0, TimeSpan.FromSeconds(10)));
            var loaded = Assert.Single(JavaSide.Of(panel).CallsOf("viewLoaded")).Arg<DevExpress.Maui.Core.Internal.DXViewContainer>(1);
            provider.CallFromJava("bindView.(Landroid/view/View;)V", loaded);

            Assert.IsType<Label>(loaded.Element);
            Assert.Equal(0, (int)loaded.GetTag(DevExpress.Maui.Scheduler.Resource.Id.logicalIndex));
            Assert.Equal("a", Assert.IsType<AppointmentViewModel>(loaded.Element.BindingContext).Appointment.Subject);
        }

        // An appointment added after the layout was made reaches the native view, at its next idle,
        // as an update of the loaded day containers, not as a new layout.
        [Fact]
        public void AddedAppointmentUpdatesItsDayContainer() {
            var storage = Storage((Monday.AddHours(9), 60, "a"));
            var view = new DayView { DataStorage = storage, Start = Monday };
            var native = Show(view);
            var added = storage.CreateAppointmentItem();
            added.Start = Monday.AddHours(13);
            added.End = Monday.AddHours(14);
            added.Subject = "c";

            storage.AppointmentItems.Add(added);
            // The view asks the native side for an idle moment; the native side answers with idle.
            Assert.Equal(2, native.CallsOf("requestIdle").Count);
            Assert.Single(native.CallsOf("setNativeIdleProvider")).Arg<JavaInstance>(0).CallFromJava("idle.()V");
            MauiHost.MainLoop.Current.RunUntil(() => native.CallsOf("updateContainers").Count > 0, TimeSpan.FromSeconds(5));

            Assert.Single(native.CallsOf("resetLayout"));
            var update = Assert.Single(native.CallsOf("updateContainers"));
            var monday = DayOf(update.Arg<JavaInstance>(0).Elements, "4");
            Assert.Equal(new[] { ("a", 18d, 0d, 2d), ("c", 26d, 0d, 2d) }, Appointments(Arg(monday, 4)));
        }

        // A storage that replaces the shown one is laid out anew: its appointments come, the old ones go.
        [Fact]
        public void ShownDayViewLaysOutAReplacingStorage() {
            var view = new DayView { DataStorage = Storage((Monday.AddHours(13), 60, "c")), Start = Monday };
            var native = Show(view);

            view.DataStorage = Storage((Monday.AddHours(7), 60, "fresh"));
            MauiHost.MainLoop.Current.RunUntilIdle();

            var layout = Arg(native.CallsOf("resetLayout").Last().Arg<JavaInstance>(0), 1).Elements;
            Assert.Equal(new[] { ("fresh", 14d, 0d, 2d) }, Appointments(Arg(DayOf(layout, "4"), 4)));
        }

        // Time-zone names from the device's ICU data: the country is appended to the location
        // unless it is part of it already; a zone of no country keeps its own name.
        [Fact]
        public void DataProviderNamesTimeZonesByLocationAndCountry() {
            DevExpress.Maui.Scheduler.Internal.ISchedulerDataProvider provider = new DevExpress.Maui.Scheduler.Android.Internal.SchedulerDataProvider();

            var zones = provider.GetTimeZones();

            Assert.Equal("Tokyo, Japan", zones["Asia/Tokyo"].RegionInfo);
            Assert.Equal("UTC", zones["UTC"].RegionInfo);
        }

        // Disconnecting the handler releases the native view's resources and stops passing the
        // view's requests on to it (a new appointment asks for an idle moment only while connected).
        [Fact]
        public void DisconnectedHandlerReleasesTheNativeViewAndStopsPassingRequests() {
            var storage = Storage((Monday.AddHours(9), 60, "a"));
            var view = new DayView { DataStorage = storage, Start = Monday };
            var native = Show(view, out var handler);
            var added = storage.CreateAppointmentItem();
            added.Start = Monday.AddHours(13);
            added.End = Monday.AddHours(14);

            handler.DisconnectHandler();
            storage.AppointmentItems.Add(added);

            Assert.Single(native.CallsOf("releaseResources"));
            Assert.Single(native.CallsOf("requestIdle"));
        }

        // The native views answer the view's idle requests on the main loop, so a shown day view
        // and month view follow an added, a moved and a removed appointment, and a new Start.
        [Fact]
        public void ShownViewsFollowChangedAppointmentsAndANewStart() {
            var storage = Storage((Monday.AddHours(9), 60, "a"), (Monday.AddHours(11), 60, "b"));
            var (day, month) = (new DayView { DataStorage = storage, Start = Monday }, new MonthView { DataStorage = storage, Start = Monday });
            var (dayNative, monthNative) = (Show(day), Show(month));
            Assert.Single(monthNative.CallsOf("setNativeMonthViewInterop")).Arg<JavaInstance>(0).CallFromJava("updateAppointmentViewPort.(D)Ljava/util/ArrayList;", 300d);
            var added = Storage((Monday.AddDays(1).AddHours(13), 60, "c")).AppointmentItems.Single();
            int Index(DateTime date) => (int)(date.Ticks / TimeSpan.TicksPerDay);

            storage.AppointmentItems[0].Start = Monday.AddHours(15);
            MauiHost.MainLoop.Current.RunUntilIdle();
            Assert.Equal(new[] { ("b", 22d, 0d, 2d), ("a", 30d, 0d, 2d) }, Appointments(Arg(DayOf(dayNative.CallsOf("updateContainers").Last().Arg<JavaInstance>(0).Elements, "4"), 4)));
            storage.AppointmentItems[0].Start = Monday.AddHours(10);
            storage.AppointmentItems.RemoveAt(1);
            storage.AppointmentItems.Add(added);
            MauiHost.MainLoop.Current.RunUntilIdle();
            var days = dayNative.CallsOf("updateContainers").Last().Arg<JavaInstance>(0).Elements;
            var week = monthNative.CallsOf("updateAppointmentLayout").Last().Arg<JavaInstance>(0).Elements.Single(w => (int)w.CreatedBy.Arguments[0] == Index(Monday.AddDays(-1)));
            day.Start = month.Start = Monday.AddDays(364);
            MauiHost.MainLoop.Current.RunUntilIdle();

            Assert.Equal(new[] { ("a", 20d, 0d, 2d) }, Appointments(Arg(DayOf(days, "4"), 4)));
            Assert.Equal(new[] { ("c", 26d, 0d, 2d) }, Appointments(Arg(DayOf(days, "5"), 4)));
            Assert.Equal(new[] { ("a", 1d, 0d, 1d), ("c", 2d, 0d, 1d) }, Appointments(Arg(week, 2)));
            Assert.Contains(Index(Monday.AddDays(364)), Arg(dayNative.CallsOf("resetLayout").Last().Arg<JavaInstance>(0), 1).Elements.Select(d => (int)d.CreatedBy.Arguments[0]));
            Assert.Contains(Index(Monday.AddDays(363)), Arg(monthNative.CallsOf("resetLayout").Last().Arg<JavaInstance>(0), 0).Elements.Select(w => (int)w.CreatedBy.Arguments[0]));
        }

        // Views join the device's time-zone data: zones are named by location and country.
        [Fact]
        public void ViewsTakeTimeZoneNamesFromTheDevice() {
            _ = new DayView();

            Assert.Equal("Tokyo, Japan", DevExpress.Maui.Scheduler.Internal.TimeZoneEngine.TimeZones["Asia/Tokyo"].RegionInfo);
        }
    }
}

