// Stands in for the rest of the vendor tree engine: the provider contract the controller talks
// to, the visible-node list, sort infos, the filter helper (filter modes over a criteria checked
// per node), summary items and the data helper base (reads and writes item fields, builds columns).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.TreeList.DataHelpers;

namespace DevExpress.Data.TreeList {
	/// <summary>What the tree engine asks of the control that owns it.</summary>
	public interface IDataProvider {
		string KeyFieldName { get; }
		string ParentFieldName { get; }
		object RootValue { get; }
		FilterMode FilterMode { get; }
		bool ExpandNodesOnFiltering { get; }
		TreeListNodeBase CreateNode(object content);
		TreeListNodeBase CreateRootNode(TreeListDataControllerBase controller);
		void UpdateRows();
		void AddNodeToFlattenCache(TreeListNodeBase node);
		void RemoveNodeToFlattenCache(TreeListNodeBase node);
		bool InvokeRequired { get; }
		void BeginInvoke(Action action);
		string GetDisplayText(TreeListNodeBase node, string fieldName, object value);
		DataColumnFilterMode GetColumnFilteringMode(DataColumnInfo column);
		bool CanUseFastPropertyDescriptors { get; }
		void OnDataSourceChanged();
		void BeforePopulateColumns();
		void AfterPopulateColumns();
		void OnCurrentNodeChanged();
		ComplexColumnInfoCollection GetComplexColumns();
		bool RaiseValidateNode(TreeListNodeBase currentNode);
		void RaiseInvalidNodeException(TreeListNodeBase currentNode, ControllerRowExceptionEventArgs args);
		object GetCustomUnboundData(TreeListNodeBase node, string propertyName, object value);
		void SetCustomUnboundData(TreeListNodeBase node, string propertyName, object value);
		UnboundColumnInfoCollection GetUnboundColumns();
		bool IsCustomNodeFilterAssigned { get; }
		bool? RaiseCustomNodeFilter(TreeListNodeBase node);
		bool RaiseCustomFilterPopupList(TreeListNodeBase node, DataColumnInfo columnInfo);
		void SubstituteFilter(SubstituteFilterEventArgs e);
		int? CustomNodeSort(TreeListNodeBase node1, TreeListNodeBase node2, object value1, object value2, DataColumnInfo column, ColumnSortOrder sortOrder);
		void OnStartSorting();
		void OnEndSorting();
		bool HasCustomSummary { get; }
		bool SummariesIgnoreNullValues { get; }
		object CustomSummary(TreeListNodeBase node, object totalValue, SummaryItem summaryItem, CustomSummaryProcess process, object fieldValue, out bool isTotalValueReady);
		bool AutoPopulateServiceColumns { get; }
		bool AllowReloadDataOnEndUpdate { get; }
		bool AutoDetectColumnTypeInHierarchicalMode { get; }
		IEnumerable<TreeListUnboundModeDataColumnInfo> GetUnboundModeDataColumns();
		bool IsServiceColumnName(string fieldName);
		void InitUnboundMode();
		void SynchronizeSortInfo(TreeListDataColumnSortInfoCollection sortInfo);
		bool IsDesignMode { get; }
		bool IsDesignModeSource(IList listSource);
	}
	public class TreeListUnboundModeDataColumnInfo {
		public TreeListUnboundModeDataColumnInfo(string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
	}

	/// <summary>
	/// The nodes shown, in order: a node that passes the filter is shown when all its ancestors are
	/// expanded; a hidden (filtered out) node's children are still walked when it is expanded.
	/// Rebuilt lazily after SetDirty.
	/// </summary>
	public class TreeListNodesInfo {
		readonly TreeListDataControllerBase controller;
		List<TreeListNodeBase> visible = new List<TreeListNodeBase>();
		bool dirty = true;
		int lastCount;
		public TreeListNodesInfo(TreeListDataControllerBase controller) { this.controller = controller; }
		public void SetDirty() { dirty = true; }
		public void SetDirty(bool rebuild) { dirty = true; }
		public int Count { get { Ensure(); return visible.Count; } }
		public TreeListNodeBase GetNodeByVisibleIndex(int visibleIndex) {
			Ensure();
			return visibleIndex >= 0 && visibleIndex < visible.Count ? visible[visibleIndex] : null;
		}
		public TreeListNodeBase FindVisibleNode(int rowHandle) {
			var node = controller.GetNodeByRowHandle(rowHandle);
			return node != null && GetVisibleIndex(node) >= 0 ? node : null;
		}
		internal int GetVisibleIndex(TreeListNodeBase node) {
			Ensure();
			return controller.IsAttached(node) ? node.visibleIndexCore : -1;
		}
		void Ensure() {
			if(!dirty) return;
			dirty = false;
			foreach(var node in visible) node.visibleIndexCore = -1;
			var list = new List<TreeListNodeBase>();
			Walk(controller.RootNode, list);
			visible = list;
			if(list.Count != lastCount) {
				lastCount = list.Count;
				controller.RaiseVisibleRowCountChanged();
			}
		}
		static void Walk(TreeListNodeBase parent, List<TreeListNodeBase> list) {
			var nodes = parent.NodesCore;
			for(int i = 0; i < nodes.Count; i++) {
				var node = nodes[i];
				if(node.IsVisible) {
					node.visibleIndexCore = list.Count;
					list.Add(node);
				}
				else node.visibleIndexCore = -1;
				if(node.IsExpanded && node.HasChildren) Walk(node, list);
			}
		}
	}

	public class TreeListDataColumnSortInfo {
		public TreeListDataColumnSortInfo(DataColumnInfo column, ColumnSortOrder sortOrder, DevExpress.XtraGrid.ColumnSortMode sortMode) {
			Column = column ?? throw new ArgumentNullException(nameof(column));
			SortOrder = sortOrder;
			SortMode = sortMode;
		}
		public DataColumnInfo Column { get; }
		public ColumnSortOrder SortOrder { get; }
		public DevExpress.XtraGrid.ColumnSortMode SortMode { get; }
	}
	/// <summary>The sort columns in priority order; replacing them re-sorts the tree.</summary>
	public class TreeListDataColumnSortInfoCollection : IEnumerable<TreeListDataColumnSortInfo> {
		readonly List<TreeListDataColumnSortInfo> items = new List<TreeListDataColumnSortInfo>();
		readonly TreeListDataControllerBase controller;
		public TreeListDataColumnSortInfoCollection(TreeListDataControllerBase controller) { this.controller = controller; }
		public int Count => items.Count;
		public TreeListDataColumnSortInfo this[int index] => items[index];
		/// <summary>Entries that are null (a field the data lacks) are left out.</summary>
		public void ClearAndAddRange(IEnumerable<TreeListDataColumnSortInfo> infos) {
			items.Clear();
			if(infos != null) items.AddRange(infos.Where(x => x != null));
			controller.DataProvider.SynchronizeSortInfo(this);
			controller.OnSortInfoChanged();
		}
		public IEnumerator<TreeListDataColumnSortInfo> GetEnumerator() => items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>
	/// Decides node visibility from the controller's criteria (checked per node item, or the
	/// provider's custom node filter) and the provider's filter mode: Nodes shows the nodes that
	/// fit; ParentBranch also shows their ancestors; EntireBranch (and Recursive, which it replaces)
	/// also shows the descendants of a node that fits.
	/// </summary>
	public class TreeListFilterHelperBase {
		public TreeListFilterHelperBase(TreeListDataControllerBase controller) {
			Controller = controller ?? throw new ArgumentNullException(nameof(controller));
		}
		protected TreeListDataControllerBase Controller { get; }
		FilterMode Mode => Controller.DataProvider.FilterMode;
		public virtual bool Fit(TreeListNodeBase node) {
			var provider = Controller.DataProvider;
			if(provider.IsCustomNodeFilterAssigned) {
				bool? custom = provider.RaiseCustomNodeFilter(node);
				if(custom.HasValue) return custom.Value;
			}
			var criteria = Controller.FilterCriteria;
			return ReferenceEquals(criteria, null) || criteria.Fit(node.Content);
		}
		public void FilterNodes(TreeListNodeBase parent) {
			bool ancestorFits = AncestorFits(parent);
			foreach(var child in parent.ChildrenSnapshot())
				Filter(child, ancestorFits);
		}
		public bool FilterNode(TreeListNodeBase node) {
			bool visible = IsVisible(Fit(node), AncestorFits(node), DescendantFits(node));
			node.SetVisible(visible);
			return visible;
		}
		/// <summary>Expands every node that has a visible descendant, so matches deep in the tree show.</summary>
		public void ExpandToVisibleNodes(TreeListNodeBase parent) {
			foreach(var child in parent.ChildrenSnapshot()) {
				ExpandToVisibleNodes(child);
				if(child.HasChildren && child.ChildrenSnapshot().Any(c => c.IsVisible || c.IsExpanded))
					child.ChangeExpanded(true);
			}
		}
		bool Filter(TreeListNodeBase node, bool ancestorFits) {
			bool fits = Fit(node);
			bool descendantFits = false;
			foreach(var child in node.ChildrenSnapshot())
				descendantFits |= Filter(child, ancestorFits || fits);
			node.SetVisible(IsVisible(fits, ancestorFits, descendantFits));
			return fits || descendantFits;
		}
		bool IsVisible(bool fits, bool ancestorFits, bool descendantFits) {
			if(ReferenceEquals(Controller.FilterCriteria, null) && !Controller.DataProvider.IsCustomNodeFilterAssigned) return true;
			switch(Mode) {
				case FilterMode.Nodes: return fits;
				case FilterMode.ParentBranch: return fits || descendantFits;
				default: return fits || descendantFits || ancestorFits;
			}
		}
		bool AncestorFits(TreeListNodeBase node) {
			for(var p = node.parentNodeInternal; p != null && p != Controller.RootNode; p = p.parentNodeInternal)
				if(Fit(p)) return true;
			return false;
		}
		bool DescendantFits(TreeListNodeBase node) {
			foreach(var child in node.ChildrenSnapshot())
				if(Fit(child) || DescendantFits(child)) return true;
			return false;
		}
	}

	public class TreeListSummaryItem : SummaryItem {
		public bool IsRecursive { get; set; }
		public bool AllowIgnoreNullValues { get; set; }
	}
	public class TreeListSummaryItemCollection : List<TreeListSummaryItem> {
		public TreeListSummaryItem GetSummaryItemByTag(SummaryItemBase tag) => this.FirstOrDefault(x => ReferenceEquals(x.Tag, tag));
	}
	public class TreeListSummaryValue {
		public TreeListSummaryValue(TreeListSummaryItem item) { Item = item; }
		public TreeListSummaryItem Item { get; }
		public object Value { get; set; }
	}
	public class SummaryDataItem {
		public Dictionary<TreeListSummaryItem, TreeListSummaryValue> Values { get; } = new Dictionary<TreeListSummaryItem, TreeListSummaryValue>();
	}
}

namespace DevExpress.Data.TreeList.DataHelpers {
	/// <summary>
	/// Builds and maintains the nodes for one kind of data source. This base reads and writes item
	/// fields through property descriptors and fills the controller's columns from the item type.
	/// </summary>
	public abstract class TreeListDataHelperBase : IDisposable {
		protected TreeListDataHelperBase(TreeListDataControllerBase controller) {
			Controller = controller ?? throw new ArgumentNullException(nameof(controller));
		}
		public TreeListDataControllerBase Controller { get; }
		public virtual bool IsUnboundMode => false;
		public virtual bool AllowRemove => true;
		public bool IsLoaded { get; protected set; }
		public bool IsLoading { get; protected set; }
		public bool IsDeletingChildrenInProgress { get; protected set; }

		public virtual object GetValue(TreeListNodeBase node, DataColumnInfo column) {
			var item = node?.Content;
			if(column == null || item == null) return null;
			var descriptor = column.PropertyDescriptor;
			return descriptor.ComponentType.IsInstanceOfType(item) ? descriptor.GetValue(item) : GetValue(item, column.Name);
		}
		public virtual object GetValue(object item, string fieldName) {
			if(item == null || string.IsNullOrEmpty(fieldName)) return null;
			return TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
		}
		public virtual void SetValue(TreeListNodeBase node, string fieldName, object value) {
			var item = node?.Content;
			if(item == null || string.IsNullOrEmpty(fieldName)) return;
			var descriptor = TypeDescriptor.GetProperties(item)[fieldName];
			if(descriptor == null || descriptor.IsReadOnly) return;
			descriptor.SetValue(item, value);
		}
		public virtual object GetDataRowByListIndex(int listIndex) => null;
		public virtual int GetListIndexByDataRow(object row) => -1;
		public object GetCellValueByListIndex(int listSourceRowIndex, string fieldName) => GetValue(GetDataRowByListIndex(listSourceRowIndex), fieldName);
		public void SetCellValueByListIndex(int listSourceRowIndex, string fieldName, object value) {
			var row = GetDataRowByListIndex(listSourceRowIndex);
			var descriptor = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
			if(descriptor != null && !descriptor.IsReadOnly) descriptor.SetValue(row, value);
		}
		/// <summary>One column per public property of the item type (service columns left out).</summary>
		public virtual void PopulateColumns() {
			var type = GetItemType();
			if(type == null) return;
			foreach(PropertyDescriptor descriptor in TypeDescriptor.GetProperties(type)) {
				if(!Controller.DataProvider.IsServiceColumnName(descriptor.Name))
					Controller.Columns.Add(new DataColumnInfo(descriptor));
			}
		}
		protected virtual Type GetItemType() => null;
		/// <summary>The element type of a list: its generic argument, else the type of its first item.</summary>
		protected static Type GetListItemType(IEnumerable list) {
			if(list == null) return null;
			var generic = list.GetType().GetInterfaces().Append(list.GetType())
				.FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
			var type = generic?.GetGenericArguments()[0];
			if(type != null && type != typeof(object)) return type;
			foreach(var item in list) if(item != null) return item.GetType();
			return null;
		}
		/// <summary>Creates the nodes from the source; runs inside an update lock.</summary>
		public virtual void LoadData() { }
		public virtual void ReloadChildNodes(TreeListNodeBase node, object dataSource) { }
		public virtual void NodeExpandingCollapsing(TreeListNodeBase node) { }
		public virtual TreeListNodeBase FindNode(object sender, int listIndex) => null;
		public virtual void RecalcNodeIdsIfNeeded() { Controller.Nodes.UpdateIndices(); }
		protected internal virtual void OnNodeAttached(TreeListNodeBase node) { }
		protected internal virtual void OnNodeDetached(TreeListNodeBase node) { }
		public virtual void Dispose() { }
	}
}
