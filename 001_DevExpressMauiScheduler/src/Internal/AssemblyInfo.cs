namespace DevExpress.Maui.Scheduler.Internal {
	using DevExpress.Maui.Editors.Internal;
	using System.Windows;
	public static class EditPageConstants {
		public const double LineHeight = 48;
		public const uint AnimationDuration = 200;
	}
}
namespace DevExpress.Maui.Scheduler {
	public enum XmlSerializationVersion { V1, V2 }
}
