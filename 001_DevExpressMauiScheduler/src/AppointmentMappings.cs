/*
 * Maps the fields of a user appointment object onto appointment properties such as times, subject,
 * label and status ids, recurrence, reminder and time zone. Each setter goes through SetProperty,
 * so a change is reported like any other property change.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
    public class AppointmentMappings : MappingsBase {
        Mapping allDay;
        Mapping description;
        Mapping end;
        Mapping labelId;
        Mapping location;
        Mapping queryEnd;
        Mapping queryStart;
        Mapping recurrenceInfo;
        Mapping reminder;
        Mapping start;
        Mapping statusId;
        Mapping subject;
        Mapping timeZoneId;
        Mapping type;

        public AppointmentMappings() {
        }

        public Mapping AllDay {
            get { return allDay; }
            set { SetProperty(ref allDay, value, nameof(AllDay)); }
        }
        public Mapping Description {
            get { return description; }
            set { SetProperty(ref description, value, nameof(Description)); }
        }
        public Mapping End {
            get { return end; }
            set { SetProperty(ref end, value, nameof(End)); }
        }
        public Mapping LabelId {
            get { return labelId; }
            set { SetProperty(ref labelId, value, nameof(LabelId)); }
        }
        public Mapping Location {
            get { return location; }
            set { SetProperty(ref location, value, nameof(Location)); }
        }
        public Mapping QueryEnd {
            get { return queryEnd; }
            set { SetProperty(ref queryEnd, value, nameof(QueryEnd)); }
        }
        public Mapping QueryStart {
            get { return queryStart; }
            set { SetProperty(ref queryStart, value, nameof(QueryStart)); }
        }
        public Mapping RecurrenceInfo {
            get { return recurrenceInfo; }
            set { SetProperty(ref recurrenceInfo, value, nameof(RecurrenceInfo)); }
        }
        public Mapping Reminder {
            get { return reminder; }
            set { SetProperty(ref reminder, value, nameof(Reminder)); }
        }
        public Mapping Start {
            get { return start; }
            set { SetProperty(ref start, value, nameof(Start)); }
        }
        public Mapping StatusId {
            get { return statusId; }
            set { SetProperty(ref statusId, value, nameof(StatusId)); }
        }
        public Mapping Subject {
            get { return subject; }
            set { SetProperty(ref subject, value, nameof(Subject)); }
        }
        public Mapping Type {
            get { return type; }
            set { SetProperty(ref type, value, nameof(Type)); }
        }
        public Mapping TimeZoneId {
            get { return timeZoneId; }
            set { SetProperty(ref timeZoneId, value, nameof(TimeZoneId)); }
        }

        /// <summary>
        /// This list decides which mappings MappingsBase wraps with storage-aware converters and
        /// freezes. A new mapping property must be added here too, or it is never prepared.
        /// </summary>
        protected override IEnumerable<Mapping> Mappings { get { return [AllDay, Id, Description, End, LabelId, Location, QueryEnd, QueryStart, RecurrenceInfo, Reminder, Start, StatusId, Subject, TimeZoneId, Type]; } }

        /// <summary>
        /// Recurrence needs both the RecurrenceInfo and Type fields mapped. If either is missing,
        /// recurrence is treated as unsupported.
        /// </summary>
        public bool SupportsRecurrence { get { return recurrenceInfo != null && type != null; } }

        /// <summary>
        /// Appointments need Start and End mapped. Id is not required here, unlike labels and
        /// statuses.
        /// </summary>
        internal override bool CheckRequiredMappings() {
            return Start != null && End != null;
        }
    }
}
