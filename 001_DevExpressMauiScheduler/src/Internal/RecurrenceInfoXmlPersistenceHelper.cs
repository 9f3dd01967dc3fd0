/*
 * Reads and writes recurrence rules as XML for the scheduler. Loading goes through the static
 * ObjectFromXml overloads, which parse the string into its root element and run a helper built
 * with a time zone engine, pattern zone id and saving mode; its CreateObjectXmlLoader passes those
 * to a RecurrenceInfoXmlLoader. Saving uses a helper built from an existing recurrence info, whose
 * GetXmlContext converts start and end out of operation time and emits each rule property as an
 * attribute paired with a default value.
 */
using System;
using System.Text;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.Maui.Scheduler.Internal {
    static class SchedulerXmlUnsafeReader {
        /// <summary>
        /// Null or empty text gives null instead of an error. The text is encoded as UTF-8 into a
        /// memory stream, parsed through SafeXml.CreateDocument and reduced to its document
        /// element; the stream is disposed once the element is obtained.
        /// </summary>
        public static XmlNode GetDocumentElement(string xml) {
            if (string.IsNullOrEmpty(xml))
                return null;
            using (var stream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(xml))) {
                return XmlDocumentHelper.GetDocumentElement(SafeXml.CreateDocument(stream, null));
            }
        }
    }
    public static class InternalRecurrenceInfoPropertyAccessor {
        /// <summary>
        /// Returns null for a null argument or for any implementation other than the concrete
        /// RecurrenceInfo class.
        /// </summary>
        public static TimeZoneEngine GetTimeZoneEngine(IRecurrenceInfo info) {
            return (info as RecurrenceInfo)?.TimeZoneEngine;
        }
    }
    public class RecurrenceInfoXmlPersistenceHelper : XmlPersistenceHelper {
        public static IRecurrenceInfo ObjectFromXml(string xml) {
            return ObjectFromXml(SchedulerXmlUnsafeReader.GetDocumentElement(xml));
        }
        /// <summary>
        /// Public loading uses a new engine, an empty pattern zone id and Appointment mode.
        /// </summary>
        public static IRecurrenceInfo ObjectFromXml(XmlNode root) {
            return ObjectFromXml(root, new TimeZoneEngine(), string.Empty, DateTimeSavingMode.Appointment);
        }
        internal static IRecurrenceInfo ObjectFromXml(string xml, TimeZoneEngine timeZoneEngine, string patternTimeZoneId, DateTimeSavingMode dateTimeSavingMode) {
            return ObjectFromXml(SchedulerXmlUnsafeReader.GetDocumentElement(xml), timeZoneEngine, patternTimeZoneId, dateTimeSavingMode);
        }
        internal static IRecurrenceInfo ObjectFromXml(XmlNode root, TimeZoneEngine timeZoneEngine, string patternTimeZoneId, DateTimeSavingMode dateTimeSavingMode) {
            return (IRecurrenceInfo)new RecurrenceInfoXmlPersistenceHelper(timeZoneEngine, patternTimeZoneId, dateTimeSavingMode).FromXmlNode(root);
        }
        IRecurrenceInfo recurrenceInfo;
        TimeZoneEngine timeZoneEngine;
        string patternTimeZoneId;
        DateTimeSavingMode dateTimeSavingMode;
        /// <summary>
        /// A recurrence info that is not a RecurrenceInfo instance gets a new TimeZoneEngine.
        /// recurrenceInfo must not be null because its TimeZoneId is read.
        /// </summary>
        public RecurrenceInfoXmlPersistenceHelper(IRecurrenceInfo recurrenceInfo, DateTimeSavingMode dateTimeSavingMode) {
            this.dateTimeSavingMode = dateTimeSavingMode;
            this.recurrenceInfo = recurrenceInfo;
            timeZoneEngine = InternalRecurrenceInfoPropertyAccessor.GetTimeZoneEngine(RecurrenceInfo) ?? new TimeZoneEngine();
            patternTimeZoneId = recurrenceInfo.TimeZoneId;
        }
        public RecurrenceInfoXmlPersistenceHelper(IRecurrenceInfo recurrenceInfo) : this(recurrenceInfo, DateTimeSavingMode.Appointment) { }
        public RecurrenceInfoXmlPersistenceHelper(AppointmentItem appointment) : this(appointment.RecurrenceInfo) { }
        /// <summary>
        /// Leaves recurrenceInfo null, so instances made this way serve loading; GetXmlContext
        /// dereferences RecurrenceInfo and needs one of the other constructors.
        /// </summary>
        internal RecurrenceInfoXmlPersistenceHelper(TimeZoneEngine timeZoneEngine, string patternTimeZoneId, DateTimeSavingMode dateTimeSavingMode) {
            this.timeZoneEngine = timeZoneEngine;
            this.patternTimeZoneId = patternTimeZoneId;
            this.dateTimeSavingMode = dateTimeSavingMode;
        }
        protected internal IRecurrenceInfo RecurrenceInfo {
            get { return recurrenceInfo; }
        }
        protected internal TimeZoneEngine TimeZoneEngine {
            get {return timeZoneEngine;}
        }
        DateTimeSavingMode DateTimeSavingMode {
            get { return dateTimeSavingMode; }
        }
        string PatternTimeZoneId {
            get { return patternTimeZoneId; }
        }
        public override ObjectXmlLoader CreateObjectXmlLoader(XmlNode root) {
            return new RecurrenceInfoXmlLoader(root, TimeZoneEngine, PatternTimeZoneId, DateTimeSavingMode);
        }
        /// <summary>
        /// Dates are converted out of operation time only when the serialization version is
        /// Original or the rule is not all-day, and only when an engine exists. Utc mode writes
        /// UTC, an empty pattern zone id writes the engine's default appointment zone, and
        /// Appointment mode writes the pattern's zone; any other combination leaves the dates
        /// unchanged.
        /// </summary>
        protected override IXmlContext GetXmlContext() {
            XmlContext context = new XmlContext("RecurrenceInfo");
            DateTime start = RecurrenceInfo.Start;
            DateTime end = RecurrenceInfo.End;
            if((DevExpress.Maui.Scheduler.RecurrenceInfo.XmlSerializationVersion == XmlRecurrenceInfoConverter.SerializationVersion.Original || RecurrenceInfo.AllDay == false) && TimeZoneEngine != null) {
                if(DateTimeSavingMode == DateTimeSavingMode.Utc) {
                    string timeZoneId = System.TimeZoneInfo.Utc.Id;
                    start = TimeZoneEngine.FromOperationTime(start, timeZoneId);
                    end = TimeZoneEngine.FromOperationTime(end, timeZoneId);
                }
                else if(string.IsNullOrEmpty(PatternTimeZoneId)) {
                    start = TimeZoneEngine.FromOperationTimeToDefaultAppointmentTimeZone(start);
                    end = TimeZoneEngine.FromOperationTimeToDefaultAppointmentTimeZone(end);
                }
                else if(DateTimeSavingMode == DateTimeSavingMode.Appointment) {
                    start = TimeZoneEngine.FromOperationTime(start, PatternTimeZoneId);
                    end = TimeZoneEngine.FromOperationTime(end, PatternTimeZoneId);
                }
            }
            DateTime defaultEnd = DateTime.MinValue;
            context.Attributes.Add(new DateTimeContextAttribute("Start", start, DateTime.MinValue));
            // End is written only for rules that have an end date; NoEndDate rules omit it, and
            // OccurrenceCount below follows the same rule.
            if(RecurrenceInfo.Range != RecurrenceRange.NoEndDate)
                context.Attributes.Add(new DateTimeContextAttribute("End", end, defaultEnd));
            context.Attributes.Add(new BooleanContextAttribute("AllDay", RecurrenceInfo.AllDay, false));
            context.Attributes.Add(new IntegerContextAttribute("DayNumber", RecurrenceInfo.DayNumber, 1));
            context.Attributes.Add(new IntegerContextAttribute("WeekOfMonth", (int)RecurrenceInfo.WeekOfMonth, 1));
            context.Attributes.Add(new IntegerContextAttribute("WeekDays", (int)RecurrenceInfo.WeekDays, 127));
            context.Attributes.Add(new GuidContextAttribute("Id", (Guid)RecurrenceInfo.Id, Guid.Empty));
            context.Attributes.Add(new IntegerContextAttribute("Month", RecurrenceInfo.Month, 1));
            if(RecurrenceInfo.Range != RecurrenceRange.NoEndDate) {
                // The default paired with OccurrenceCount depends on the serialization version: 5
                // for Original and -1 otherwise.
                int defaultValue = (DevExpress.Maui.Scheduler.RecurrenceInfo.XmlSerializationVersion == XmlRecurrenceInfoConverter.SerializationVersion.Original) ? 5 : -1;
                context.Attributes.Add(new IntegerContextAttribute("OccurrenceCount", RecurrenceInfo.OccurrenceCount, defaultValue));
            }
            context.Attributes.Add(new IntegerContextAttribute("Periodicity", RecurrenceInfo.Periodicity, 1));
            context.Attributes.Add(new IntegerContextAttribute("Range", (int)RecurrenceInfo.Range, 0));
            context.Attributes.Add(new IntegerContextAttribute("Type", (int)RecurrenceInfo.Type, 0));
            context.Attributes.Add(new IntegerContextAttribute("FirstDayOfWeek", (int)RecurrenceInfo.FirstDayOfWeek, 1));
            // The Version attribute is 1 for the Original serialization version and 2 otherwise.
            if(DevExpress.Maui.Scheduler.RecurrenceInfo.XmlSerializationVersion == XmlRecurrenceInfoConverter.SerializationVersion.Original)
                context.Attributes.Add(new IntegerContextAttribute("Version", 1, 0));
            else
                context.Attributes.Add(new IntegerContextAttribute("Version", 2, 0));
            return context;
        }
    }
}
