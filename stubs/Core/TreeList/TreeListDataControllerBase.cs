// Stands in for the vendor tree engine's data controller: it owns the root node, the data helper,
// the columns, the sort infos, the filter and the visible-node list; it keeps node ids, row
// handles and the provider's node-by-item cache, and calls the virtuals a derived controller
// overrides when nodes are loaded, added, removed, changed, expanded, sorted and filtered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.TreeList.DataHelpers;

namespace DevExpress.Data.TreeList {
	public abstract class TreeListDataControllerBase {
		readonly Dictionary<int, TreeListNodeBase> nodeByHandle = new Dictionary<int, TreeListNodeBase>();
		int nextId;
		int updateLock;
		object dataSource;
		CriteriaOperator filterCriteria;
		TreeListFilterHelperBase filterHelper;
		bool wasSorted;

		protected TreeListDataControllerBase(IDataProvider dataProvider) {
			DataProvider = dataProvider ?? throw new ArgumentNullException(nameof(dataProvider));
			Columns = new DataColumnInfoCollection();
			SortInfo = new TreeListDataColumnSortInfoCollection(this);
			NodesInfo = new TreeListNodesInfo(this);
			TotalSummary = new TreeListSummaryItemCollection();
			SummaryData = new Dictionary<TreeListNodeBase, SummaryDataItem>();
			RootNode = dataProvider.CreateRootNode(this);
			RootNode.Controller = this;
			RootNode.ChangeExpanded(true);
			DataHelper = CreateDataHelper();
		}

		public IDataProvider DataProvider { get; }
		public TreeListNodeBase RootNode { get; }
		public ITreeListNodeCollection Nodes => RootNode.NodesCore;
		public TreeListDataHelperBase DataHelper { get; private set; }
		public DataColumnInfoCollection Columns { get; }
		public TreeListDataColumnSortInfoCollection SortInfo { get; }
		public TreeListNodesInfo NodesInfo { get; }
		public TreeListSummaryItemCollection TotalSummary { get; }
		public Dictionary<TreeListNodeBase, SummaryDataItem> SummaryData { get; }
		protected TreeListFilterHelperBase FilterHelper => filterHelper ??= CreateFilterHelper();

		public bool IsUpdateLocked => updateLock > 0;
		/// <summary>
		/// In this stub this is always false, so no current-row edit is ever reported; the vendor's
		/// controller reports true while the current row is being edited.
		/// </summary>
		public bool IsCurrentRowEditing => false;
		/// <summary>
		/// In this stub this is always false and the controller has no Dispose; the vendor's
		/// controller reports true once it has been disposed.
		/// </summary>
		public bool IsDisposed => false;
		public bool IsNodeCollectionChangedLocked { get; private set; }
		public bool IsReady => DataHelper != null && !DataHelper.IsLoading;
		public bool IsSelfReferenceMode => dataSource != null && !string.IsNullOrEmpty(DataProvider.KeyFieldName);
		public bool IsFiltered => !ReferenceEquals(filterCriteria, null) || DataProvider.IsCustomNodeFilterAssigned;
		public bool HasFilter => IsFiltered;
		public bool IsSorted => SortInfo.Count > 0;
		public int TotalNodesCount => nodeByHandle.Count;
		public int TotalVisibleNodesCount => NodesInfo.Count;

		#region data source
		/// <summary>Setting a source (even the same one) rebuilds every node from it.</summary>
		public object DataSource {
			get => dataSource;
			set {
				ClearNodes();
				dataSource = value;
				DataHelper = CreateDataHelper();
				DataProvider.OnDataSourceChanged();
				LoadData();
			}
		}
		void ClearNodes() {
			if(DataHelper != null) {
				OnDataHelperDisposing();
				DataHelper.Dispose();
			}
			IsNodeCollectionChangedLocked = true;
			try {
				foreach(var node in RootNode.ChildrenSnapshot())
					RootNode.NodesCore.RemoveInternal(node);
			}
			finally {
				IsNodeCollectionChangedLocked = false;
			}
			nodeByHandle.Clear();
			nextId = 0;
			NodesInfo.SetDirty(true);
		}
		void LoadData() {
			Columns.Clear();
			DataProvider.BeforePopulateColumns();
			DataHelper.PopulateColumns();
			UpdateUnboundColumns();
			DataProvider.AfterPopulateColumns();
			BeginUpdateCore();
			try {
				DataHelper.LoadData();
			}
			finally {
				EndUpdateCore();
			}
			OnLoaded();
		}
		public virtual IList ExtractListSource(object dataSource) => DataBindingHelper.ExtractDataSource(dataSource, false);
		protected virtual TreeListDataHelperBase CreateDataHelper() => null;
		protected virtual void OnDataHelperDisposing() { }
		protected virtual void UpdateUnboundColumns() { }
		protected virtual void RePopulateColumnsIfNeeded() { }
		protected virtual void OnLoaded() { }
		protected virtual Type GetCollectionViewSourceCollectionType() => null;
		protected virtual PropertyDescriptorCollection GetCollectionViewProperties() => null;
		/// <summary>Reloads the nodes from the source; the node state is saved and restored around it when asked.</summary>
		public virtual void DoRefresh(bool keepNodesState) {
			if(keepNodesState) SaveNodesState();
			DataSource = dataSource;
			if(keepNodesState) RestoreNodesState();
		}
		#endregion

		#region update locks
		public virtual void BeginUpdate() { BeginUpdateCore(); }
		public virtual void EndUpdate() { EndUpdateCore(); }
		public void BeginUpdateCore() { updateLock++; }
		/// <summary>The last unlock re-sorts, re-filters and redraws once.</summary>
		public void EndUpdateCore() {
			if(updateLock == 0) return;
			if(--updateLock == 0) RefreshAll();
		}
		public void EndSortUpdate() { EndUpdateCore(); }
		/// <summary>Releases a lock without the refresh.</summary>
		public void UnlockUpdate() {
			if(updateLock > 0) updateLock--;
		}
		void RefreshAll() {
			DoSortNodes(RootNode);
			ApplyFilter();
			UpdateTotalSummary();
			DataProvider.UpdateRows();
		}
		#endregion

		#region node ids, handles and the item cache
		internal bool IsAttached(TreeListNodeBase node) =>
			node == RootNode || (node != null && node.Id >= 0 && nodeByHandle.TryGetValue(node.Id, out var n) && n == node);
		/// <summary>Gives the node (and its subtree) an id and row handle and puts it in the item cache.</summary>
		internal void AttachNode(TreeListNodeBase node) {
			node.Controller = this;
			if(node.Id < 0 || (nodeByHandle.TryGetValue(node.Id, out var other) && other != node))
				node.Id = nextId++;
			node.rowHandleCore = node.Id;
			nodeByHandle[node.Id] = node;
			DataProvider.AddNodeToFlattenCache(node);
			DataHelper?.OnNodeAttached(node);
			node.InitializeNodeInternal();
			foreach(var child in node.ChildrenSnapshot()) {
				child.parentNodeInternal = node;
				AttachNode(child);
			}
		}
		internal void DetachNode(TreeListNodeBase node) {
			if(!IsAttached(node)) return;
			foreach(var child in node.ChildrenSnapshot()) DetachNode(child);
			nodeByHandle.Remove(node.Id);
			DataProvider.RemoveNodeToFlattenCache(node);
			DataHelper?.OnNodeDetached(node);
			node.visibleIndexCore = -1;
			NodesInfo.SetDirty();
		}
		public TreeListNodeBase GetNodeByRowHandle(int rowHandle) => nodeByHandle.TryGetValue(rowHandle, out var node) ? node : null;
		public object GetNodeContentByRowHandle(int rowHandle) => GetNodeByRowHandle(rowHandle)?.Content;
		public bool IsValidVisibleIndex(int visibleIndex) => visibleIndex >= 0 && visibleIndex < NodesInfo.Count;
		public virtual TreeListNodeBase FindNodeByValue(object value) {
			if(value == null) return null;
			return GetNodeEnumerator(Nodes).FirstOrDefault(x => Equals(x.Content, value));
		}
		public object GetValue(TreeListNodeBase node, string fieldName) => DataHelper?.GetValue(node, Columns[fieldName]);
		protected virtual IEnumerable<TreeListNodeBase> GetNodeEnumerator(TreeListNodeBase node, bool onlyExpanded = false) {
			yield return node;
			if(onlyExpanded && !node.IsExpanded) yield break;
			foreach(var child in node.ChildrenSnapshot())
				foreach(var n in GetNodeEnumerator(child, onlyExpanded)) yield return n;
		}
		protected virtual IEnumerable<TreeListNodeBase> GetNodeEnumerator(ITreeListNodeCollection nodes, bool onlyExpanded = false) {
			for(int i = 0; i < nodes.Count; i++)
				foreach(var n in GetNodeEnumerator(nodes[i], onlyExpanded)) yield return n;
		}
		protected virtual IEnumerable<TreeListNodeBase> GetSelectedNodeEnumerator(TreeListNodeBase node) => Enumerable.Empty<TreeListNodeBase>();
		#endregion

		#region node changes
		public virtual void OnNodeCollectionChanging(TreeListNodeBase node, NodeChangeType changeType) { }
		/// <summary>Marks the visible-node list for rebuilding after any change that can move, add or hide rows.</summary>
		public virtual void OnNodeCollectionChanged(TreeListNodeBase node, NodeChangeType changeType, string changedPropertyName = null, bool raiseNodeChangedEvent = true, bool sourceIsUpdated = false) {
			if(IsNodeCollectionChangedLocked) return;
			NodesInfo.SetDirty();
		}
		protected internal virtual bool OnNodeExpandingOrCollapsing(TreeListNodeBase node) => true;
		protected internal virtual void OnNodeExpandedOrCollapsed(TreeListNodeBase node) { }
		internal void OnNodeExpandStateChanged(TreeListNodeBase node) {
			if(node == RootNode || !IsAttached(node)) return;
			NodesInfo.SetDirty();
			DataProvider.UpdateRows();
		}
		protected virtual void OnBeforeToggleExpandAllNodes(TreeListNodeBase parent, bool expand) { }
		protected virtual void OnAfterToggleExpandAllNodes(TreeListNodeBase parent, bool expand) { }
		/// <summary>Expands or collapses every descendant that has children; each node's handlers may cancel.</summary>
		public void ToggleExpandedAllChildNodes(TreeListNodeBase node, bool expand) {
			OnBeforeToggleExpandAllNodes(node, expand);
			node.DoForDescendants(n => {
				if(n.IsTogglableCore) n.IsExpanded = expand;
				return true;
			});
			OnAfterToggleExpandAllNodes(node, expand);
		}
		protected virtual void OnVisibleRowCountChanged() { }
		internal void RaiseVisibleRowCountChanged() { OnVisibleRowCountChanged(); }
		#endregion

		#region node state and focus (kept by derived controllers)
		public virtual void SaveNodesState() { }
		public virtual void RestoreNodesState() { }
		public virtual void SaveFocusState() { }
		public virtual void RestoreFocusState() { }
		public virtual void ResetCurrentPosition() { }
		protected virtual void UpdateFocusedNode() { }
		protected virtual bool NotifyOnEndCurrentRowEdit() => false;
		protected virtual void UpdateCurrentControllerRow(TreeListNodeBase node) { }
		protected virtual void UpdateCurrentControllerRowOnEndCurrentEdit(TreeListNodeBase currentNode) { }
		protected virtual void OnCurrentRowUpdated(TreeListNodeBase node) { }
		protected virtual void OnCurrentRowCancelled(TreeListNodeBase node) { }
		protected virtual object RaiseAddingNew(TreeListNodeBase parentNode) => null;
		protected virtual bool CanRaiseAddingNew => false;
		protected virtual void RaiseInitNewNode(TreeListNodeBase node) { }
		#endregion

		#region filtering
		public CriteriaOperator FilterCriteria {
			get => filterCriteria;
			set {
				if(ReferenceEquals(filterCriteria, value)) return;
				filterCriteria = value;
				if(IsUpdateLocked) return;
				ApplyFilter();
				DataProvider.UpdateRows();
			}
		}
		protected virtual TreeListFilterHelperBase CreateFilterHelper() => new TreeListFilterHelperBase(this);
		void ApplyFilter() {
			DoFilterNodes(RootNode);
			if(IsFiltered && DataProvider.ExpandNodesOnFiltering)
				FilterHelper.ExpandToVisibleNodes(RootNode);
			NodesInfo.SetDirty(true);
		}
		/// <summary>Sets the visibility of every descendant of the node by the filter mode.</summary>
		public virtual void DoFilterNodes(TreeListNodeBase parentNode) {
			FilterHelper.FilterNodes(parentNode ?? RootNode);
			NodesInfo.SetDirty();
		}
		/// <summary>Sets the visibility of one node; returns it.</summary>
		public bool DoFilterNode(TreeListNodeBase node) {
			if(node == null || node == RootNode) return true;
			bool visible = FilterHelper.FilterNode(node);
			NodesInfo.SetDirty();
			return visible;
		}
		#endregion

		#region sorting
		internal void OnSortInfoChanged() {
			if(IsUpdateLocked || dataSource == null && !HasNodes) return;
			DoSortNodes(RootNode);
			DataProvider.UpdateRows();
		}
		bool HasNodes => RootNode.HasChildren;
		/// <summary>Sorts the node's descendants by the sort infos; with none left after sorting, the load order returns.</summary>
		public void DoSortNodes(TreeListNodeBase node) {
			if(node == null) return;
			if(!IsSorted && !wasSorted) return;
			wasSorted = IsSorted;
			DataProvider.OnStartSorting();
			try {
				SortChildren(node, new NodeComparer(this));
			}
			finally {
				DataProvider.OnEndSorting();
			}
			NodesInfo.SetDirty();
		}
		void SortChildren(TreeListNodeBase node, IComparer<TreeListNodeBase> comparer) {
			if(!node.HasChildren) return;
			node.NodesCore.SortNodes(comparer);
			foreach(var child in node.ChildrenSnapshot()) SortChildren(child, comparer);
		}
		class NodeComparer : IComparer<TreeListNodeBase> {
			readonly TreeListDataControllerBase controller;
			public NodeComparer(TreeListDataControllerBase controller) { this.controller = controller; }
			public int Compare(TreeListNodeBase x, TreeListNodeBase y) {
				foreach(var info in controller.SortInfo) {
					object v1 = controller.DataHelper?.GetValue(x, info.Column);
					object v2 = controller.DataHelper?.GetValue(y, info.Column);
					int? custom = controller.DataProvider.CustomNodeSort(x, y, v1, v2, info.Column, info.SortOrder);
					int result = custom ?? CompareValues(v1, v2, info.SortMode);
					if(custom == null && info.SortOrder == ColumnSortOrder.Descending) result = -result;
					if(result != 0) return result;
				}
				return x.Id.CompareTo(y.Id);
			}
			static int CompareValues(object v1, object v2, DevExpress.XtraGrid.ColumnSortMode mode) {
				if(v1 == null || v2 == null) return v1 == null ? (v2 == null ? 0 : -1) : 1;
				if(mode == DevExpress.XtraGrid.ColumnSortMode.DisplayText)
					return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture);
				try {
					return Comparer.Default.Compare(v1, v2);
				}
				catch(ArgumentException) {
					return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture);
				}
			}
		}
		#endregion

		#region summaries
		protected virtual void UpdateSummaryProperties(IEnumerable<TreeListSummaryItem> changedItems) { }
		protected virtual bool IsServiceSummaryItem(TreeListSummaryItem item) => false;
		protected virtual TreeListSummaryValue CreateSummaryValue(TreeListSummaryItem item) => new TreeListSummaryValue(item);
		protected virtual bool CanCalculateSummaryForItem(TreeListSummaryItem item) => !IsServiceSummaryItem(item);
		/// <summary>Recomputes the total summaries over all nodes into SummaryData (under the root node).</summary>
		public void UpdateTotalSummary() {
			SummaryData.Clear();
			if(TotalSummary.Count == 0) return;
			CalcSummary(TotalSummary, SummaryData, GetNodeEnumerator(Nodes), null);
		}
		/// <summary>Counts the nodes with a value in each summary's field (all nodes when it has none).</summary>
		protected void CalcSummary(IEnumerable<TreeListSummaryItem> items, Dictionary<TreeListNodeBase, SummaryDataItem> summaryData, IEnumerable<TreeListNodeBase> nodes, TreeListNodeBase parent) {
			var target = parent ?? RootNode;
			if(!summaryData.TryGetValue(target, out var data)) summaryData[target] = data = new SummaryDataItem();
			var list = nodes.Where(n => n != RootNode).ToList();
			foreach(var item in items) {
				if(!CanCalculateSummaryForItem(item)) continue;
				var value = CreateSummaryValue(item);
				value.Value = list.Count(n => string.IsNullOrEmpty(item.FieldName) || (GetValue(n, item.FieldName) is object v && (v != DBNull.Value || !item.AllowIgnoreNullValues)));
				data.Values[item] = value;
			}
		}
		protected object GetSummaryValueCore(TreeListNodeBase node, TreeListSummaryItem item, Dictionary<TreeListNodeBase, SummaryDataItem> summaryData) {
			return summaryData.TryGetValue(node, out var data) && data.Values.TryGetValue(item, out var value) ? value.Value : null;
		}
		#endregion
	}
}
