/*
 * Names the two XML layouts of a recurrence rule: the original one, which converts all-day dates
 * between zones and counts 5 occurrences by default, and the second, which keeps all-day dates
 * as they are and has no default count.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public static class XmlRecurrenceInfoConverter {
		public enum SerializationVersion {
			Original,
			Version2,
		}
	}
}
