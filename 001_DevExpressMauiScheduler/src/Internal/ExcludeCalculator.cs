/*
 * Keeps a list of date-time ranges; subclasses may override how each range is added.
 */
#nullable enable

using System.Collections.Generic;

namespace DevExpress.Maui.Scheduler.Internal;
public abstract class ExcludeCalculator {

	protected internal List<DateTimeRange> Ranges { get; set; } = [];
	/// <summary>
	/// The base version appends as given, keeping duplicates and overlaps.
	/// </summary>
	public virtual void Add (DateTimeRange range) => Ranges.Add(range);

	public void Clear () => Ranges.Clear();

}
