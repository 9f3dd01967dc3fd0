/*
 * Holds registered services that create view providers for the day, week, work-week and month
 * scheduler views. Each Register method stores its service in one static dictionary under its own
 * service type, replacing any earlier service of that type. The base factory methods all return
 * null, so a service supplies only the providers it overrides. Day, week and work-week services
 * share the seven factories of DayViewProviderServiceBase<T>, with T limited to DayViewBase, while
 * the month service declares its own three.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public class ViewProviderService
    {
        protected internal static Dictionary<Type, ViewProviderService> Services
        {
            // Created on first access and shared by every subclass, since the field is static on
            // the base class.
            get { return services ?? (services = new Dictionary<Type, ViewProviderService>()); }
        }
        static Dictionary<Type, ViewProviderService> services;
    }

    public class DayViewProviderServiceBase<T> : ViewProviderService
        where T : DayViewBase
    {
        public virtual IViewProvider CreateCellViewProvider(T dayView)
        {
            return null;
        }
        public virtual IViewProvider CreateAppointmentViewProvider(T dayView)
        {
            return null;
        }
        public virtual IViewProvider CreateDateHeaderViewProvider(T dayView)
        {
            return null;
        }

        public virtual IViewProvider CreateAllDayCellViewProvider(T dayView)
        {
            return null;
        }
        public virtual IViewProvider CreateAllDayAppointmentViewProvider(T dayView)
        {
            return null;
        }
        public virtual IViewProvider CreateTimeRulerCellViewProvider(T dayView)
        {
            return null;
        }
        public virtual IViewProvider CreateTimeRulerHeaderViewProvider(T dayView)
        {
            return null;
        }
    }
    public class DayViewProviderService : DayViewProviderServiceBase<DayView>
    {
        public static void RegisterViewProviderService(DayViewProviderService service)
        {
            // The key is the concrete service type, so only one day-view service is registered at
            // a time.
            ViewProviderService.Services[typeof(DayViewProviderService)] = service;
        }
    }

    public class WeekViewProviderService : DayViewProviderServiceBase<WeekView>
    {
        public static void RegisterViewProviderService(WeekViewProviderService service)
        {
            ViewProviderService.Services[typeof(WeekViewProviderService)] = service;
        }
    }

    public class WorkWeekViewProviderService : DayViewProviderServiceBase<WorkWeekView>
    {
        public static void RegisterViewProviderService(WorkWeekViewProviderService service)
        {
            ViewProviderService.Services[typeof(WorkWeekViewProviderService)] = service;
        }
    }

    public class MonthViewProviderService : ViewProviderService
    {
        public static void RegisterViewProviderService(MonthViewProviderService service)
        {
            ViewProviderService.Services[typeof(MonthViewProviderService)] = service;
        }

        public virtual IViewProvider CreateCellViewProvider(MonthView monthView)
        {
            return null;
        }
        public virtual IViewProvider CreateAppointmentViewProvider(MonthView monthView)
        {
            return null;
        }
        public virtual IViewProvider CreateDateHeaderViewProvider(MonthView monthView)
        {
            return null;
        }
    }
}
