/*
 * Hands a value converter both the storage that owns the mapping and the caller's own converter
 * parameter.
 */
namespace DevExpress.Maui.Scheduler {
    public class SchedulerMappingConverterParameter {
        readonly SchedulerDataStorage scheduler;
        readonly object parameter;

        public SchedulerMappingConverterParameter(SchedulerDataStorage scheduler, object parameter) {
            this.scheduler = scheduler;
            this.parameter = parameter;
        }

        public SchedulerDataStorage Scheduler { get { return scheduler; } }
        public object Parameter { get { return parameter; } }
    }
}
