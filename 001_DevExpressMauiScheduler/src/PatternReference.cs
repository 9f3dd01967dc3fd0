/*
 * What an occurrence or exception stores instead of a full rule: the id of its pattern's
 * recurrence info and the occurrence's index in the series.
 */
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
	public class PatternReference {
		public PatternReference(object id, int recurrenceIndex) {
			Id = id;
			RecurrenceIndex = recurrenceIndex;
		}
		public object Id { get; }
		public int RecurrenceIndex { get; }
		public string ToXml() {
			return PatternReferenceXmlPersistenceHelper.ToXml(this);
		}
	}
}
