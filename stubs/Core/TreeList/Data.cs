// Stands in for the vendor's data-layer types (columns, sort and filter enums, summary items, list
// extraction, the filter criteria and the sort-mode enum) that the tree view (002) uses through its
// tree engine. Criteria are built from a predicate over the item; no criteria language is written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data {
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum DataColumnFilterMode { Value, DisplayText }
	public enum CustomSummaryProcess { Start, Calculate, Finalize }

	/// <summary>One field of the data items, read and written through its property descriptor.</summary>
	public class DataColumnInfo {
		public DataColumnInfo(PropertyDescriptor descriptor) {
			PropertyDescriptor = descriptor ?? throw new ArgumentNullException(nameof(descriptor));
		}
		public PropertyDescriptor PropertyDescriptor { get; }
		public string Name => PropertyDescriptor.Name;
		public Type Type => PropertyDescriptor.PropertyType;
		public bool ReadOnly => PropertyDescriptor.IsReadOnly;
	}
	/// <summary>Columns by field name; an unknown name gives null.</summary>
	public class DataColumnInfoCollection : IEnumerable<DataColumnInfo> {
		readonly Dictionary<string, DataColumnInfo> columns = new Dictionary<string, DataColumnInfo>();
		public DataColumnInfo this[string fieldName] => fieldName != null && columns.TryGetValue(fieldName, out var c) ? c : null;
		public int Count => columns.Count;
		public void Add(DataColumnInfo column) { columns[column.Name] = column; }
		public void Clear() { columns.Clear(); }
		public IEnumerator<DataColumnInfo> GetEnumerator() => columns.Values.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
	/// <summary>A descriptor that can hand out the descriptor of one particular item.</summary>
	public abstract class UnitypeDataPropertyDescriptor : PropertyDescriptor {
		protected UnitypeDataPropertyDescriptor(string name) : base(name, null) { }
		public abstract PropertyDescriptor GetPropertyDescriptor(object row);
	}
	public class ComplexColumnInfoCollection : List<string> { }
	public class UnboundColumnInfoCollection : List<string> { }
	public class SummaryItemBase {
		public string FieldName { get; set; }
		public object Tag { get; set; }
	}
	public class SummaryItem : SummaryItemBase { }
	public class ControllerRowExceptionEventArgs : EventArgs {
		public ControllerRowExceptionEventArgs(int rowHandle, Exception exception) { RowHandle = rowHandle; Exception = exception; }
		public int RowHandle { get; }
		public Exception Exception { get; }
	}
	public class SubstituteFilterEventArgs : EventArgs {
		public DevExpress.Data.Filtering.CriteriaOperator Filter { get; set; }
	}
	/// <summary>Turns a data source into a list the tree engine can walk.</summary>
	public static class DataBindingHelper {
		public static IList ExtractDataSource(object dataSource, bool allowLiveDataShaping) {
			switch(dataSource) {
				case null: return null;
				case IList list: return list;
				case IListSource listSource: return listSource.GetList();
				case IEnumerable enumerable: return enumerable.Cast<object>().ToList();
				default: return new List<object> { dataSource };
			}
		}
	}
}
namespace DevExpress.Data.Filtering {
	/// <summary>A filter condition the tree engine evaluates for each node's item.</summary>
	public class CriteriaOperator {
		readonly Func<object, bool> predicate;
		public CriteriaOperator(Func<object, bool> predicate) {
			this.predicate = predicate ?? throw new ArgumentNullException(nameof(predicate));
		}
		/// <summary>A criteria that an item of another type never fits.</summary>
		public static CriteriaOperator FromPredicate<T>(Func<T, bool> predicate) {
			if(predicate == null) throw new ArgumentNullException(nameof(predicate));
			return new CriteriaOperator(x => x is T t && predicate(t));
		}
		public virtual bool Fit(object item) => predicate(item);
	}
}
namespace DevExpress.XtraGrid {
	/// <summary>Same numbers as the control-level sort mode, which is cast to it.</summary>
	public enum ColumnSortMode { Default = 0, Value = 1, DisplayText = 2, Custom = 3 }
}
