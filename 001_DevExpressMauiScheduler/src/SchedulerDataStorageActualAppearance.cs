using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	/// <summary>
	/// Resolved styling of a data storage. Label colours come from the storage's LabelColors; when
	/// that collection is null or empty, the default palette is used so labels still differ.
	/// </summary>
	public class SchedulerDataStorageActualAppearance : SchedulerActualAppearance {
		static readonly LabelColorCollection DefaultLabelColors = new LabelColorCollection {
			Color.FromArgb("#FFCFE2F3"), Color.FromArgb("#FFF4CCCC"), Color.FromArgb("#FFD9EAD3"), Color.FromArgb("#FFFFF2CC"),
			Color.FromArgb("#FFEAD1DC"), Color.FromArgb("#FFD0E0E3"), Color.FromArgb("#FFFCE5CD"), Color.FromArgb("#FFD9D2E9"),
			Color.FromArgb("#FFC9DAF8"), Color.FromArgb("#FFE6B8AF")
		};
		readonly SchedulerDataStorage storage;
		internal SchedulerDataStorageActualAppearance(SchedulerDataStorage owner)
			: base(owner) {
			storage = owner;
		}
		public LabelColorCollection LabelColors {
			get {
				var colors = storage.LabelColors;
				return colors == null || colors.Count == 0 ? DefaultLabelColors : colors;
			}
		}
	}
}
