using System.Collections.Generic;
using System.Linq;
using DevExpress.Android.Scheduler;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.ViewInfos.Cells;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.Views;
using DevExpress.Android.Scheduler.Views.Hittesting;
using DevExpress.Android.Scheduler.Views.Interop;
using Java.Interop;
using Xunit;

namespace AndroidScheduler.Tests {
    public class BindingsTests {
        // A native day view and a day view info made through the bindings; the Java
        // side must have received the constructor, the factory calls with their arguments in
        // order, and the reset of the layout with that view info.
        [Fact]
        public void DayViewResetLayoutReachesTheJavaSideWithTheViewInfo() {
            var context = global::Android.App.Application.Context;
            var dayView = new DayViewBase(context);
            var cell = NativeObjectFactory.CreateDayCellViewInfo(new[] { 1, 2, 3, 4 }, unchecked((int)0xFF102030), 7, 8);
            var cells = NativeObjectFactory.CreateDayCellViewProviderContainer(new List<ItemViewInfo> { cell, cell }, NativeObjectFactory.CreateFrameTimeViewLoader());
            var day = NativeObjectFactory.CreateDayContainerViewInfo(5, null, null, NativeObjectFactory.CreateCellContainerViewInfo(cells), null, null, true);
            var viewInfo = NativeObjectFactory.CreateDayViewInfo(null, new List<DayContainerViewInfo> { day }, null, true, 40, 22, 1.5f);

            dayView.ResetLayout(viewInfo);

            Assert.IsType<CellViewInfo>(cell);
            var view = JavaSide.Of(dayView);
            Assert.Equal("com/devexpress/scheduler/views/DayViewBase", view.ClassName);
            Assert.Same(JavaSide.Of(context), view.CreatedBy.Arguments[0]);
            var reset = Assert.Single(view.CallsOf("resetLayout"));
            var sent = Assert.IsType<JavaInstance>(reset.Arguments[0]);
            Assert.Same(JavaSide.Of(viewInfo), sent);
            Assert.Equal("createDayViewInfo", sent.CreatedBy.Name);
            Assert.Equal(new object[] { true, 40, 22, 1.5f }, sent.CreatedBy.Arguments.Skip(3));
            var sentDay = Assert.Single(((JavaInstance)sent.CreatedBy.Arguments[1]).Elements);
            Assert.Same(JavaSide.Of(day), sentDay);
            Assert.Equal(5, sentDay.CreatedBy.Arguments[0]);
            Assert.Equal(true, sentDay.CreatedBy.Arguments[6]);
            var sentCells = (JavaInstance)((JavaInstance)sentDay.CreatedBy.Arguments[3]).CreatedBy.Arguments[0];
            var cellList = ((JavaInstance)sentCells.CreatedBy.Arguments[0]).Elements;
            Assert.Equal(2, cellList.Count);
            Assert.All(cellList, c => Assert.Same(JavaSide.Of(cell), c));
            Assert.Equal(new[] { 1, 2, 3, 4 }, ((JavaInstance)JavaSide.Of(cell).CreatedBy.Arguments[0]).Value);
            Assert.Equal(unchecked((int)0xFF102030), JavaSide.Of(cell).CreatedBy.Arguments[1]);
        }

        // The gesture events of a native view share one listener handed to the Java side: the
        // first handler sets it, a Java tap raises the event with the hit info, and removing the
        // last handler clears the listener again while one left over keeps it.
        [Fact]
        public void GestureEventsShareOneNativeListener() {
            var dayView = new DayViewBase(global::Android.App.Application.Context);
            var view = JavaSide.Of(dayView);
            var hit = JavaSide.NewObject("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo").As<SchedulerHitInfo>();
            var taps = new List<SchedulerHitInfo>();
            System.EventHandler<TapEventArgs> onTap = (s, e) => taps.Add(e.P0);
            System.EventHandler<LongPressEventArgs> onLongPress = (s, e) => { };

            dayView.Tap += onTap;
            dayView.LongPress += onLongPress;
            var listener = Assert.Single(view.CallsOf("setNativeGestureListener")).Arg<INativeGestureListener>(0);
            listener.Tap(hit);
            listener.DoubleTap(hit);
            dayView.Tap -= onTap;
            listener.Tap(hit);
            Assert.Single(view.CallsOf("setNativeGestureListener"));
            dayView.LongPress -= onLongPress;

            Assert.Same(hit, Assert.Single(taps));
            Assert.Null(view.CallsOf("setNativeGestureListener").Last().Arguments[0]);
        }
    }
}
