using System.Collections.Generic;
using System.Linq;
using DevExpress.Android.Scheduler;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.ViewInfos.Cells;
using DevExpress.Android.Scheduler.ViewInfos.Containers;
using DevExpress.Android.Scheduler.Views;
using Java.Interop;
using Xunit;

namespace AndroidScheduler.Tests {
    public class BindingsTests {
        // Issue 3: a native day view and a day view info made through the bindings; the Java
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
    }
}
