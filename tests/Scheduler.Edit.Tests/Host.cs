// The host the edit pages run on in these tests: the host stand-in's main-thread loop, an app whose
// window shows a navigation page, and taps raised the way the platform raises them.
using System;
using System.Linq;
using System.Reflection;
using DevExpress.Maui.Scheduler;
using MauiHost;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scheduler.Edit.Tests {
    class TestApp : Application {
        protected override Window CreateWindow(Microsoft.Maui.IActivationState activationState) => new Window(new ContentPage { Title = "start" });
    }

    static class Host {
        static HostedApp app;

        /// <summary>Opens the app once and makes the calling thread the main thread.</summary>
        public static void Start() {
            if(app == null) {
                app = HostStart.Start(() => MauiApp.CreateBuilder().UseMauiApp<TestApp>().Build());
            }
            app.Loop.Attach();
            HostDialogs.Answers.Clear();
        }
        /// <summary>Shows the page as the window's navigation root and runs the loop until idle.</summary>
        public static Page Show(Page page) {
            Start();
            Do(() => app.Window.Page = new NavigationPage(page));
            return page;
        }
        /// <summary>Runs a user's action on the main thread, then the loop until idle.</summary>
        public static void Do(Action action) {
            app.Loop.Dispatch(action);
            Idle();
        }
        /// <summary>Runs the loop until idle; work that failed on the main thread fails the test.</summary>
        public static void Idle() {
            app.Loop.RunUntilIdle(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(10));
            var errors = app.Loop.UnhandledExceptions.ToList();
            app.Loop.UnhandledExceptions.Clear();
            if(errors.Count > 0)
                throw new AggregateException(errors);
        }
        public static Page Top => ((NavigationPage)app.Window.Page).CurrentPage;
        public static void Answer(params object[] answers) {
            foreach(var answer in answers)
                HostDialogs.Answers.Enqueue(answer);
        }

        /// <summary>A tap on a cell or on an appointment, as the platform view reports it.</summary>
        public static SchedulerGestureEventArgs TapCell(DateTime start, DateTime end, bool allDay) =>
            new SchedulerGestureEventArgs(Point.Zero, new IntervalInfo(start, end, allDay), null);
        public static SchedulerGestureEventArgs TapAppointment(AppointmentItem appointment) =>
            new SchedulerGestureEventArgs(Point.Zero, null, new AppointmentInfo(appointment));

        /// <summary>Raises the tap recognizers of the element, as a finger on it would.</summary>
        public static void Tap(View view) => Do(() => {
            foreach(var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Invoke(tap, new object[] { view, null });
        });
        /// <summary>Presses a toolbar button.</summary>
        public static void Press(ToolbarItem item) => Do(() => ((IMenuItemController)item).Activate());
        /// <summary>
        /// The row a collection view shows for the item, made from its template as the platform makes it
        /// when the row scrolls into view.
        /// </summary>
        public static View Row(DevExpress.Maui.CollectionView.DXCollectionView view, object item) {
            var inner = (CollectionView)view.Content;
            var template = inner.ItemTemplate;
            while(template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, inner);
            var row = (View)template.CreateContent();
            row.BindingContext = item;
            return row;
        }
        /// <summary>The last element of the tree that matches.</summary>
        public static T Find<T>(Element root, Func<T, bool> match = null) where T : View =>
            ((IVisualTreeElement)root).GetVisualTreeDescendants().OfType<T>().Last(x => match == null || match(x));
        /// <summary>The first row (a view with a tap) that shows the text.</summary>
        public static View RowWithText(Element root, string text) =>
            ((IVisualTreeElement)root).GetVisualTreeDescendants().OfType<View>()
                .First(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && ((IVisualTreeElement)v).GetVisualTreeDescendants().OfType<Label>().Any(l => l.Text == text));
    }
}
