/*
 * XML forms of what an appointment row stores for recurrence and reminders:
 * - a pattern reference: <RecurrenceInfo Id="…" Index="n" />;
 * - a reminder list: <Reminders><Reminder Id="…" TimeBeforeStart="d.hh:mm:ss" /></Reminders>;
 * - and the loader that reads a full rule written by RecurrenceInfoXmlPersistenceHelper back,
 *   with the same attribute defaults and time-zone handling as the writer.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Utils.Serializing;

namespace DevExpress.Maui.Scheduler.Internal {
	public static class PatternReferenceXmlPersistenceHelper {
		public static string ToXml(PatternReference reference) {
			var element = new XElement(SR.RecurrenceInfo.XmlElementName);
			if(reference.Id != null)
				element.SetAttributeValue(SR.RecurrenceInfo.Id, Convert.ToString(reference.Id, CultureInfo.InvariantCulture));
			element.SetAttributeValue(SR.RecurrenceInfo.Index, reference.RecurrenceIndex.ToString(CultureInfo.InvariantCulture));
			return element.ToString(SaveOptions.DisableFormatting);
		}
		/// <summary>
		/// Empty text gives null. An Id that reads as a Guid comes back as a Guid, like the ids of
		/// recurrence infos; any other text comes back as it is.
		/// </summary>
		public static PatternReference ObjectFromXml(string xml) {
			if(string.IsNullOrEmpty(xml))
				return null;
			XElement element = XElement.Parse(xml);
			string idText = (string)element.Attribute(SR.RecurrenceInfo.Id);
			object id = idText;
			if(Guid.TryParse(idText, out Guid guid))
				id = guid;
			int index = int.Parse((string)element.Attribute(SR.RecurrenceInfo.Index) ?? "-1", CultureInfo.InvariantCulture);
			return new PatternReference(id, index);
		}
	}

	public static class ReminderXmlHelper {
		const string RemindersElement = "Reminders";
		const string TimeBeforeStartAttribute = "TimeBeforeStart";
		public static string ToXml(IEnumerable<ReminderItem> reminders, TimeZoneEngine timeZoneEngine, string timeZoneId) {
			var root = new XElement(RemindersElement);
			foreach(ReminderItem reminder in reminders)
				root.Add(new XElement(SR.ReminderItem.Reminder,
					new XAttribute(SR.RecurrenceInfo.Id, reminder.Id),
					new XAttribute(TimeBeforeStartAttribute, reminder.TimeBeforeStart.ToString("c", CultureInfo.InvariantCulture))));
			return root.ToString(SaveOptions.DisableFormatting);
		}
		/// <summary>
		/// Empty text gives an empty list; a reminder without an Id gets a new one.
		/// </summary>
		public static IList<ReminderItem> LoadFromXml(string xml, TimeZoneEngine timeZoneEngine, string timeZoneId) {
			var result = new List<ReminderItem>();
			if(string.IsNullOrEmpty(xml))
				return result;
			foreach(XElement element in XElement.Parse(xml).Elements(SR.ReminderItem.Reminder)) {
				TimeSpan before = TimeSpan.Parse((string)element.Attribute(TimeBeforeStartAttribute) ?? "0", CultureInfo.InvariantCulture);
				Guid id;
				if(!Guid.TryParse((string)element.Attribute(SR.RecurrenceInfo.Id), out id))
					id = Guid.NewGuid();
				result.Add(new ReminderItem(id, before));
			}
			return result;
		}
	}

	public class RecurrenceInfoXmlLoader : ObjectXmlLoader {
		readonly TimeZoneEngine timeZoneEngine;
		readonly string patternTimeZoneId;
		readonly DateTimeSavingMode dateTimeSavingMode;
		public RecurrenceInfoXmlLoader(XmlNode root, TimeZoneEngine timeZoneEngine, string patternTimeZoneId, DateTimeSavingMode dateTimeSavingMode) : base(root) {
			this.timeZoneEngine = timeZoneEngine;
			this.patternTimeZoneId = patternTimeZoneId;
			this.dateTimeSavingMode = dateTimeSavingMode;
		}
		/// <summary>
		/// A missing Version means the original layout. Start and End go back from the stored
		/// zone to operation time exactly as the writer took them out of it.
		/// </summary>
		public override object ObjectFromXml() {
			bool original = ReadAttributeAsInt(SR.RecurrenceInfo.Version, 0) < 2;
			var info = new RecurrenceInfo(ReadAttributeAsGuid(SR.RecurrenceInfo.Id, Guid.Empty));
			bool allDay = ReadAttributeAsBoolean(SR.RecurrenceInfo.AllDay, false);
			DateTime start = ReadAttributeAsDateTime(SR.RecurrenceInfo.Start, DateTime.MinValue);
			DateTime end = ReadAttributeAsDateTime(SR.RecurrenceInfo.End, DateTime.MinValue);
			if((original || !allDay) && timeZoneEngine != null) {
				if(dateTimeSavingMode == DateTimeSavingMode.Utc) {
					start = timeZoneEngine.ToOperationTime(start, TimeZoneInfo.Utc.Id);
					end = timeZoneEngine.ToOperationTime(end, TimeZoneInfo.Utc.Id);
				} else if(string.IsNullOrEmpty(patternTimeZoneId)) {
					start = timeZoneEngine.ToOperationTimeFromDefaultAppointmentTimeZone(start);
					end = timeZoneEngine.ToOperationTimeFromDefaultAppointmentTimeZone(end);
				} else if(dateTimeSavingMode == DateTimeSavingMode.Appointment) {
					start = timeZoneEngine.ToOperationTime(start, patternTimeZoneId);
					end = timeZoneEngine.ToOperationTime(end, patternTimeZoneId);
				}
			}
			info.Type = (RecurrenceType)ReadAttributeAsInt(SR.RecurrenceInfo.Type, 0);
			info.Range = (RecurrenceRange)ReadAttributeAsInt(SR.RecurrenceInfo.Range, 0);
			info.AllDay = allDay;
			info.Start = start;
			info.End = end;
			info.DayNumber = ReadAttributeAsInt(SR.RecurrenceInfo.DayNumber, 1);
			info.WeekOfMonth = (WeekOfMonth)ReadAttributeAsInt(SR.RecurrenceInfo.WeekOfMonth, 1);
			info.WeekDays = (WeekDays)ReadAttributeAsInt(SR.RecurrenceInfo.WeekDays, 127);
			info.Month = ReadAttributeAsInt(SR.RecurrenceInfo.Month, 1);
			int occurrenceCount = ReadAttributeAsInt(SR.RecurrenceInfo.OccurrenceCount, original ? 5 : -1);
			if(occurrenceCount > 0)
				info.OccurrenceCount = occurrenceCount;
			info.Periodicity = ReadAttributeAsInt(SR.RecurrenceInfo.Periodicity, 1);
			info.FirstDayOfWeek = (DayOfWeek)ReadAttributeAsInt(SR.RecurrenceInfo.FirstDayOfWeek, 1);
			info.SetTimeZoneId(patternTimeZoneId);
			info.TimeZoneEngine = timeZoneEngine;
			return info;
		}
	}
}
