/*
 * Holds an observable list of colors; coercion swaps any non-null incoming collection for a fresh
 * copy whose colors are rebuilt from their channel values.
 */
using System.Collections.ObjectModel;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	public class LabelColorCollection : ObservableCollection<Color> {
		internal static LabelColorCollection CoerceLabelColorCollection(LabelColorCollection v) {
			return v != null ? v.Clone() : v;
		}
		LabelColorCollection Clone() {
			LabelColorCollection collection = new LabelColorCollection();
			foreach(Color color in this)
				collection.Add(new Color(color.Red, color.Green, color.Blue, color.Alpha));
			return collection;
		}
	}
}
