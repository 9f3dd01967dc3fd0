/*
 * Adapts the shared tree-list controller to the tree view's node, provider and view types, and
 * turns node changes into row refreshes on the provider. CreateDataHelper chooses unbound,
 * hierarchical or self-reference handling from the data source and derivation mode. Bulk updates,
 * refreshes and re-filtering are bracketed by Selection.BeginSelection and EndSelection, so
 * selection changes made in between are batched. OnNodeCollectionChanging runs before
 * OnNodeCollectionChanged for the same change: it sets the addingFirstNode flag, which OnNodeAdded
 * later reads to reset the current position. OnNodeCollectionChanged then either refreshes the
 * affected rows directly or re-filters, re-sorts and refreshes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.TreeList;
using DevExpress.Data.TreeList.DataHelpers;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.TreeView.Internal.Filtering;

namespace DevExpress.Maui.TreeView.Internal {
    public class TreeListDataController : TreeListDataControllerBase {
        /// <summary>
        /// The base node is cast rather than converted, so a root of any other node type throws
        /// InvalidCastException here.
        /// </summary>
        public new TreeNode RootNode { get { return (TreeNode)base.RootNode; } }
        public new TreeNodeCollection Nodes { get { return (TreeNodeCollection)base.Nodes; } }
        public TreeListDataController(TreeListDataProvider dataProvider) : base(dataProvider) {
            // Expansion, selection and focus snapshots for SaveNodesState and RestoreNodesState
            // are kept in this object, which is built once per controller from the same provider.
            NodesState = new TreeListNodesState(dataProvider);
        }
        public bool IsUnboundMode { get { return DataHelper.IsUnboundMode; } }
        public bool AllowRemove { get { return DataHelper.AllowRemove; } }
        public new TreeListDataProvider DataProvider { get { return base.DataProvider as TreeListDataProvider; } }
        /// <summary>
        /// Read through DataProvider on every access, so it always follows the provider's current
        /// selection controller.
        /// </summary>
        ITreeListSelectionController Selection { get { return DataProvider.Selection; } }
        public TreeListNodesState NodesState { get; private set; }
        /// <summary>
        /// True only while the add being processed started with an empty top-level collection;
        /// cleared at the start of every OnNodeCollectionChanging call.
        /// </summary>
        bool addingFirstNode;
        public bool IsLoaded { get { return DataHelper.IsLoaded; } }
        public bool IsLoading { get { return DataHelper.IsLoading; } }
        public event EventHandler VisibleNodeCountChanged;
        protected override bool NotifyOnEndCurrentRowEdit() {
            return false;
        }
        protected internal void ThrowCrossThreadException() {
            throw Exceptions.CrossThread();
        }
        /// <summary>
        /// Selection is opened before the base update and, in EndUpdate, closed after it, so the
        /// selection batch encloses the whole data update.
        /// </summary>
        public override void BeginUpdate() {
            Selection.BeginSelection();
            base.BeginUpdate();
        }
        public override void EndUpdate() {
            base.EndUpdate();
            Selection.EndSelection();
        }
        /// <summary>
        /// Selection is batched only when node state is kept, because only then are existing
        /// selections expected to survive the refresh.
        /// </summary>
        public override void DoRefresh(bool keepNodesState) {
            if (keepNodesState)
                Selection.BeginSelection();
            base.DoRefresh(keepNodesState);
            if (keepNodesState)
                Selection.EndSelection();
        }
        /// <summary>
        /// Only self-reference data rebinds node state after loading; other modes return at once.
        /// </summary>
        protected override void OnLoaded() {
            if (!IsSelfReferenceMode)
                return;
            DataProvider.UpdateNodeStateBindings(DataProvider.Nodes);
        }
        protected override bool IsServiceSummaryItem(TreeListSummaryItem item) {
            return false;
        }
        /// <summary>
        /// The public save and restore entry points both pass suppressLocker as false.
        /// </summary>
        public override void SaveNodesState() {
            SaveNodesStateCore(false);
        }
        public override void RestoreNodesState() {
            RestoreNodesStateCore(false);
        }
        public override void SaveFocusState() {
            NodesState.SaveCurrentFocus(false);
        }
        public override void RestoreFocusState() {
            NodesState.RestoreCurrentFocus();
        }
        /// <summary>
        /// All stored node states are saved before focus, and RestoreNodesStateCore restores them
        /// in the same order, so focus is reapplied after expansion and other states are back.
        /// </summary>
        protected internal virtual void SaveNodesStateCore(bool suppressLocker = false) {
            NodesState.SaveNodesState(suppressLocker, TreeListNodesState.StatesToStore.All);
            NodesState.SaveCurrentFocus(suppressLocker);
        }
        protected internal virtual void RestoreNodesStateCore(bool suppressLocker = false) {
            NodesState.RestoreNodesState(suppressLocker, TreeListNodesState.StatesToStore.All);
            NodesState.RestoreCurrentFocus();
        }
        /// <summary>
        /// Returns false with a null value only when the field has no column or the node is null;
        /// otherwise returns true even if the stored value itself is null.
        /// </summary>
        public bool GetValue(TreeNode node, string fieldName, out object value) {
            DataColumnInfo info = Columns[fieldName];
            if (info == null || node == null) {
                value = null;
                return false;
            }
            value = DataHelper.GetValue(node, info);
            return true;
        }
        public override void ResetCurrentPosition() {
            base.ResetCurrentPosition();
        }
        /// <summary>
        /// A null DataSource gives unbound mode; a ChildNodesSelector derivation mode gives
        /// hierarchical data; every other mode falls through to self-reference.
        /// </summary>
        protected override TreeListDataHelperBase CreateDataHelper() {
            if (DataSource == null)
                return new TreeListUnboundDataHelper(this);
            else if (DataProvider.TreeDerivationMode == TreeDerivationMode.ChildNodesSelector)
                return new TreeListHierarchicalDataHelper(this, DataSource);
            else
                return new TreeListSelfReferenceDataHelper(this, DataSource);
        }
        public override TreeListNodeBase FindNodeByValue(object value) {
            // The provider's item-to-node map answers directly; a null value, a null provider or a
            // missing entry falls back to the base search.
            if(value != null && DataProvider?.NodeByItem.TryGetValue(value, out var node) == true) {
                return node;
            }
            return base.FindNodeByValue(value);
        }
        protected internal void SetValueCore(TreeNode node, string fieldName, bool value) {
            // The bool is boxed so the object overload of SetValue is chosen.
            DataHelper.SetValue(node, fieldName, (object)value);
        }
        protected internal virtual void Synchronize(CriteriaOperator filterCriteria, List<TreeListDataColumnSortInfo> infoList,
             bool sortUpdate) {
            // BeginUpdateCore is paired in the finally block with either EndSortUpdate or
            // EndUpdateCore, chosen by sortUpdate, so the lock is released even if applying the
            // sort throws.
            BeginUpdateCore();
            try {
                try {
                    // Any exception from assigning the filter is swallowed, so the sort info below
                    // is still applied.
                    FilterCriteria = filterCriteria;
                }
                catch { }
                // Sort info is replaced entirely by a copy of infoList, not merged with the
                // existing entries.
                SortInfo.ClearAndAddRange(infoList.ToArray());
            }
            finally {
                if(sortUpdate)
                    EndSortUpdate();
                else
                    EndUpdateCore();
            }
        }
        public void ReloadChildNodes(TreeNode node) {
            // A null node or a node owned by another controller is ignored.
            if(node == null || node.Controller != this)
                return;
            DataHelper.ReloadChildNodes(node, null);
        }
        public TreeNode FindVisibleNode(int rowHandle) {
            // Returns null until the controller is ready, instead of querying NodesInfo.
            if(!IsReady)
                return null;
            return (TreeNode)NodesInfo.FindVisibleNode(rowHandle);
        }
        /// <summary>
        /// Walks every node, including nodes under collapsed parents, and compares items with
        /// object.Equals, so duplicates are all returned; an empty list comes back when the
        /// controller is not ready.
        /// </summary>
        public virtual IList<TreeNode> FindNodesByValue(object value) {
            List<TreeNode> res = new List<TreeNode>();
            if(IsReady) {
                foreach(TreeNode node in GetNodeEnumerator(Nodes, false)) {
                    if(object.Equals(value, node.Item))
                        res.Add(node);
                }
            }
            return res;
        }
        /// <summary>
        /// The four list-index members below pass straight through to the current data helper.
        /// </summary>
        public virtual object GetRowByListIndex(int listIndex) {
            return DataHelper.GetDataRowByListIndex(listIndex);
        }
        public virtual int GetListIndexByDataRow(object row) {
            return DataHelper.GetListIndexByDataRow(row);
        }
        public virtual object GetCellValueByListIndex(int listSourceRowIndex, string fieldName) {
            return DataHelper.GetCellValueByListIndex(listSourceRowIndex, fieldName);
        }
        public virtual void SetCellValueByListIndex(int listSourceRowIndex, string fieldName, object value) {
            DataHelper.SetCellValueByListIndex(listSourceRowIndex, fieldName, value);
        }
        /// <summary>
        /// onlyExpanded is passed to the iterator so that callers can limit the walk to expanded
        /// branches.
        /// </summary>
        protected override IEnumerable<TreeListNodeBase> GetNodeEnumerator(TreeListNodeBase node, bool onlyExpanded = false) {
            return new TreeListNodeIterator((TreeNode)node, onlyExpanded);
        }
        /// <summary>
        /// The node argument is ignored: all selected nodes are returned, not only those under
        /// node.
        /// </summary>
        protected override IEnumerable<TreeListNodeBase> GetSelectedNodeEnumerator(TreeListNodeBase node) {
            return Selection.GetSelectedNodes();
        }
        protected override IEnumerable<TreeListNodeBase> GetNodeEnumerator(ITreeListNodeCollection nodes, bool onlyExpanded = false) {
            return new TreeListNodeIterator((TreeNodeCollection)nodes, onlyExpanded);
        }
        protected internal void RePopulateColumns() {
            // Columns are cleared first so that the data helper rebuilds them from scratch instead
            // of appending to them.
            Columns.Clear();
            DataHelper.PopulateColumns();
        }
        protected internal void ClearData() {
            if(DataHelper != null)
                DataHelper.Dispose();
            // Marking NodesInfo dirty forces the visible-node list to be rebuilt.
            NodesInfo.SetDirty();
        }
        protected override bool OnNodeExpandingOrCollapsing(TreeListNodeBase node) {
            // The event is chosen by the state before the toggle: an expanded node raises
            // collapsing, a collapsed one raises expanding. If a handler refuses, the data helper
            // is not told and false cancels the toggle.
            bool allowToggle = true;
            TreeNode n = (TreeNode)node;
            if(n.IsExpanded) {
                allowToggle = DataProvider.View.RaiseNodeCollapsing(n);
            } else {
                allowToggle = DataProvider.View.RaiseNodeExpanding(n);
            }
            if(allowToggle)
                DataHelper.NodeExpandingCollapsing(n);
            return allowToggle;
        }
        protected override void OnNodeExpandedOrCollapsed(TreeListNodeBase node) {
            TreeNode n = (TreeNode)node;
            // This runs after the toggle, so IsExpanded already holds the new state.
            if(n.IsExpanded) {
                DataProvider.View.RaiseNodeExpanded(n);
            } else {
                DataProvider.View.RaiseNodeCollapsed(n);
            }
        }
        public override void DoFilterNodes(TreeListNodeBase parentNode) {
            // After the base filter runs, selected nodes that are now hidden are deselected.
            base.DoFilterNodes(parentNode);
            bool anyDeselected = false;
            Selection.BeginSelection();
            try {
                foreach(TreeNode node in Selection.GetSelectedNodesCore()) {
                    if(!node.IsVisible) {
                        Selection.SetSelected(node, false);
                        anyDeselected = true;
                    }
                }
            } finally {
                // The batch is committed with EndSelection only when at least one node was
                // deselected; otherwise it is closed with CancelSelection.
                if(anyDeselected) {
                    Selection.EndSelection();
                } else {
                    Selection.CancelSelection();
                }
            }
        }
        protected override void OnBeforeToggleExpandAllNodes(TreeListNodeBase parent, bool expand) {
            // Focus is saved only before an expand-all and restored only after it; collapse-all
            // leaves focus alone.
            if(expand)
                SaveFocusState();
        }
        protected override void OnAfterToggleExpandAllNodes(TreeListNodeBase parent, bool expand) {
            if(expand)
                RestoreFocusState();
            // After an expand-all outside an update lock, the parent's subtree is sorted, filtered
            // and then re-summarised, in that order.
            if(!IsUpdateLocked) {
                if(expand) {
                    DoSortNodes(parent);
                    DoFilterNodes(parent);
                    UpdateTotalSummary();
                }
            }
        }
        public override void OnNodeCollectionChanging(TreeListNodeBase node, NodeChangeType changeType) {
            addingFirstNode = false;
            if(changeType == NodeChangeType.Remove && DataProvider != null) {
                UnselectRemovedNode((TreeNode)node);
            }
            // An Add that arrives while Nodes is empty marks the first node, so OnNodeAdded will
            // reset the current position.
            if(changeType == NodeChangeType.Add && Nodes.Count == 0) {
                addingFirstNode = true;
            }
        }
        void UnselectRemovedNode(TreeNode node) {
        }
        bool AllowUpdateSelection {
            get {
                return true;
            }
        }
        /// <summary>
        /// Selects or deselects depth-first, the node before its children; a null node ends the
        /// recursion.
        /// </summary>
        protected void SelectNodesRecursive(TreeNode node, bool selected) {
            if(node == null)
                return;
            Selection.SetSelected(node, selected);
            foreach(TreeNode child in node.Nodes) {
                SelectNodesRecursive(child, selected);
            }
        }
        /// <summary>
        /// Gives -1 unless the change is ItemChanged or ItemDeleted and the data helper finds a
        /// node for that list index.
        /// </summary>
        int FindVisibleIndex(object sender, ListChangedEventArgs e) {
            int res = -1;
            if(e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted) {
                TreeListNodeBase node = DataHelper.FindNode(sender, e.NewIndex);
                if(node != null)
                    res = node.VisibleIndex;
            }
            return res;
        }
        public override void OnNodeCollectionChanged(TreeListNodeBase nodeBase, NodeChangeType changeType, string changedPropertyName = null, bool raiseNodeChangedEvent = true, bool sourceIsUpdated = false) {
            // Notifications are dropped while they are locked or after disposal, including the
            // provider's NodeChanged event.
            if(IsNodeCollectionChangedLocked || IsDisposed)
                return;
            TreeNode node = (TreeNode)nodeBase;
            if(raiseNodeChangedEvent)
                DataProvider.RaiseNodeChanged(node, changeType);
            // A node added outside loading refreshes its own states at once.
            if(changeType == NodeChangeType.Add && !IsLoading) {
                node.ForceUpdateNodeStates();
            }
            // Child add or remove and sorting only redraw the node's row and skip the filter, sort
            // and summary path below.
            if(changeType == NodeChangeType.RemoveChild || changeType == NodeChangeType.AddChild || changeType == NodeChangeType.Sort) {
                DataProvider.UpdateRow(node);
                return;
            }
            if(changeType == NodeChangeType.Checked) {
                // With recursive checking the whole row set is refreshed under the node's checkbox
                // locker, so nested Checked notifications from the same node do not refresh again;
                // otherwise only this row is refreshed, and only when the locker is free.
                if(DataProvider.IsRecursiveCheckingAllowed(node)) {
                    node.CheckBoxUpdateLocker.DoLockedActionIfNotLocked(() => {
                        DataProvider.UpdateRows();
                    });
                    return;
                } else {
                    node.CheckBoxUpdateLocker.DoIfNotLocked(() => {
                        DataProvider.UpdateRow(node);
                    });
                    node.SetIsCheckStateInitialized();
                    return;
                }
            }
            // Adds and removes change the visible list, so NodesInfo is marked dirty before the
            // handlers below run.
            if(changeType == NodeChangeType.Remove || changeType == NodeChangeType.Add) {
                NodesInfo.SetDirty();
            }
            if(changeType == NodeChangeType.Add)
                OnNodeAdded(node);
            // Removals while the data helper is deleting children are skipped here.
            if(changeType == NodeChangeType.Remove && !DataHelper.IsDeletingChildrenInProgress)
                OnNodeRemoved(node);
            if(changeType == NodeChangeType.NodeChanged) {
                // Only a self-reference source update re-reads the node's states and check value
                // from the source.
                if(IsSelfReferenceMode & sourceIsUpdated) {
                    if(!IsLoading) node.ForceUpdateNodeStates();
                    // The node whose check is in progress is not re-read, which keeps its new
                    // value from being overwritten by GetObjectIsChecked.
                    if(node != DataProvider.CurrentlyCheckingNode) {
                        node.IsChecked = DataProvider.GetObjectIsChecked(node, true);
                    }
                }
                OnNodeContentChanged(node, changedPropertyName);
            }
            // Clearing all nodes forces a full rebuild of NodesInfo and all rows.
            if(changeType == NodeChangeType.ClearNodes) {
                NodesInfo.SetDirty(true);
                DataProvider.UpdateRows();
                return;
            }
        }
        /// <summary>
        /// Skipped under an update lock. The node is filtered, its children filtered and siblings
        /// sorted before Init; node ids are then recalculated and rows refreshed, and the current
        /// position is reset only for the first node.
        /// </summary>
        void OnNodeAdded(TreeNode node) {
            if(IsUpdateLocked)
                return;
            UpdateNodeInternal(node, NodeChangeType.Add, true, true, true, string.Empty);
            node.Init(this);
            DataHelper.RecalcNodeIdsIfNeeded();
            DataProvider.UpdateRows();
            if(addingFirstNode) {
                ResetCurrentPosition();
            }
        }
        void OnNodeRemoved(TreeNode node) {
            if(IsUpdateLocked)
                return;
            // The base notification is called with raiseNodeChangedEvent false, because
            // OnNodeCollectionChanged has already raised the provider event.
            base.OnNodeCollectionChanged(node, NodeChangeType.Remove, null, false);
            DataProvider.UpdateRows();
        }
        void OnNodeContentChanged(TreeNode node, string propertyName, bool delayed = false) {
            bool shouldResortNodes = ShouldResortNodesOnContentChanged(propertyName);
            // Because && binds tighter than ||, this returns when the node's checkbox locker is
            // held, or when a non-delayed change of the checkbox field would trigger a resort. For
            // example, with delayed false, resorting on and propertyName equal to
            // CheckBoxFieldName, the method returns before any update.
            if(node.CheckBoxUpdateLocker.IsLocked || !delayed && shouldResortNodes && !String.IsNullOrEmpty(propertyName) && propertyName == DataProvider.CheckBoxFieldName) {
                return;
            }
            // Filtering is re-run only when a filter is active; children are re-filtered only in
            // Recursive mode.
            bool shouldUpdateFilterNodes = IsFiltered ? ShouldUpdateFilterOnNodeContentChanged(propertyName) : false;
            UpdateNodeInternal(
                node,
                NodeChangeType.NodeChanged,
                shouldUpdateFilterNodes,
                DataProvider.FilteringMode == TreeDataFilterMode.Recursive,
                shouldResortNodes,
                propertyName
            );
            // A non-delayed checkbox-field change stops before the row refresh; this is reached
            // only when resorting was off for that property.
            if(!String.IsNullOrEmpty(DataProvider.CheckBoxFieldName) && propertyName == DataProvider.CheckBoxFieldName && !delayed) {
                return;
            }
            // Sorting forces a full refresh only when the data is actually sorted.
            DoRefreshRow(node, shouldResortNodes && IsSorted, shouldUpdateFilterNodes);
        }
        /// <summary>
        /// Both hooks return true for every property; overrides can narrow which property changes
        /// trigger a re-filter or a resort.
        /// </summary>
        protected virtual bool ShouldUpdateFilterOnNodeContentChanged(string propertyName) {
            return true; 
        }
        protected virtual bool ShouldResortNodesOnContentChanged(string propertyName) {
            return true; 
        }
        /// <summary>
        /// Sorting or filtering can move or hide rows, so all rows are refreshed; otherwise only
        /// this node's row is refreshed.
        /// </summary>
        void DoRefreshRow(TreeNode node, bool shouldSortNodes, bool shouldFilterNodes) {
            if(shouldSortNodes || shouldFilterNodes)
                DataProvider.UpdateRows();
            else
                DataProvider.UpdateRow(node);
        }
        protected internal virtual void UpdateNodeInternal(TreeNode node, NodeChangeType type, bool filterNodes, bool filterChildren, bool sortNodes, string changedPropertyName) {
            // Nothing happens under an update lock or while the current row is being edited, so
            // edits are not reordered or hidden mid-edit.
            if(IsUpdateLocked || IsCurrentRowEditing)
                return;
            // Visibility is updated before sorting, and both happen before the base notification.
            if(filterNodes) {
                UpdateNodeVisibility(node, filterChildren);
            }
            if(sortNodes) {
                DoSortInternal(node);
            }
            base.OnNodeCollectionChanged(node, type, changedPropertyName);
        }
        void DoSortInternal(TreeNode node) {
            if(IsCurrentRowEditing) return;
            // The parent is sorted, so the node moves among its siblings.
            DoSortNodes(node.ParentNodeInternal);
        }
        protected override void UpdateCurrentControllerRow(TreeListNodeBase node) {
            base.UpdateCurrentControllerRow(node);
        }
        void UpdateNodeVisibility(TreeNode node, bool filterChildren) {
            // In ParentBranch and EntireBranch modes the node's top-level root is re-filtered.
            // ParentBranch always re-filters the whole branch; EntireBranch does so only when
            // filtering the root returned true.
            if(DataProvider.FilteringMode == TreeDataFilterMode.ParentBranch || DataProvider.FilteringMode == TreeDataFilterMode.EntireBranch) {
                TreeNode root = node.Root;
                bool res = DoFilterNode(root);
                if(DataProvider.FilteringMode == TreeDataFilterMode.ParentBranch || (res && DataProvider.FilteringMode == TreeDataFilterMode.EntireBranch))
                    DoFilterNodes(root);
            } else if(DataProvider.FilteringMode == TreeDataFilterMode.Recursive) {
                // Recursive mode re-filters children only when the node's own filter returned
                // false and filterChildren is set; & evaluates both sides, but the result is the
                // same as with &&.
                if(!DoFilterNode(node) & filterChildren) DoFilterNodes(node);
            } else {
                DoFilterNode(node);
                if(filterChildren)
                    DoFilterNodes(node);
            }
            // Any active filter forces a full NodesInfo rebuild after visibility changes.
            if(HasFilter)
                NodesInfo.SetDirty(true);
        }
        protected override void OnDataHelperDisposing() {
            // Selection is cleared whenever the data helper is disposed, so it never refers to
            // nodes that no longer exist.
            if(Selection != null && AllowUpdateSelection)
                Selection.Clear();
        }
        protected override void UpdateUnboundColumns() { }
        protected override void UpdateFocusedNode() { }
        /// <summary>
        /// Returns null when no summary has been computed for the root node.
        /// </summary>
        internal SummaryDataItem GetRootSummaryItem() {
            SummaryDataItem item = null;
            SummaryData.TryGetValue(RootNode, out item);
            return item;
        }
        internal object GetPrintSummaryValue(TreeNode rootNode, SummaryItemBase summaryItem, Dictionary<TreeListNodeBase, SummaryDataItem> summaryData) {
            // The print-side item is mapped back to a total summary item through its tag; no match
            // gives null.
            TreeListSummaryItem item = TotalSummary.GetSummaryItemByTag(summaryItem);
            if(item == null) return null;
            return GetSummaryValueCore(rootNode, item, summaryData);
        }
        internal void CalcPrintSummary(Dictionary<TreeListNodeBase, SummaryDataItem> summaryData, bool printSelectedRowsOnly) {
            // When printing selected rows only, summaries cover just the selected nodes; otherwise
            // every node under the root is iterated.
            IEnumerable<TreeListNodeBase> items = printSelectedRowsOnly ? Selection.GetSelectedNodes().AsEnumerable() : new TreeListNodeIterator(RootNode);
            CalcSummary(TotalSummary, summaryData, items, null);
        }
        protected override void UpdateSummaryProperties(IEnumerable<TreeListSummaryItem> changedItems) {
			// Each changed item copies IsRecursive from the original item held in its Tag and has
			// null-ignoring forced off; items whose Tag is not a summary item are skipped.
			foreach(TreeListSummaryItem item in changedItems) {
				TreeListSummaryItem origItem = item.Tag as TreeListSummaryItem;
				if(origItem == null) continue;
				item.IsRecursive = origItem.IsRecursive;
				item.AllowIgnoreNullValues = false;
			}
		}
        protected internal TreeNode GetNodeByVisibleIndex(int visibleIndex) {
            // An invalid visible index gives null instead of an exception.
            if(!IsValidVisibleIndex(visibleIndex))
                return null;
            return (TreeNode)NodesInfo.GetNodeByVisibleIndex(visibleIndex);
        }
        protected override void RePopulateColumnsIfNeeded() { }
        protected override TreeListSummaryValue CreateSummaryValue(TreeListSummaryItem item) { return base.CreateSummaryValue(item); }
        protected override bool CanCalculateSummaryForItem(TreeListSummaryItem item) {
            return base.CanCalculateSummaryForItem(item);
        }
        /// <summary>
        /// Adding new rows through the controller is unsupported: CanRaiseAddingNew reports false
        /// and this method throws.
        /// </summary>
        protected override object RaiseAddingNew(TreeListNodeBase parentNode) {
            throw new NotSupportedException();
        }
        protected override bool CanRaiseAddingNew {
            get { return false; }
        }
        protected override void RaiseInitNewNode(TreeListNodeBase node) { }
        protected override void UpdateCurrentControllerRowOnEndCurrentEdit(TreeListNodeBase currentNode) {
            base.UpdateCurrentControllerRowOnEndCurrentEdit(currentNode);
        }
        protected override TreeListFilterHelper CreateFilterHelper() {
            return new TreeListFilterHelper(this);
        }
        /// <summary>
        /// Finished and cancelled edits of the current row are forwarded to the provider as node
        /// events.
        /// </summary>
        protected override void OnCurrentRowUpdated(TreeListNodeBase node) {
            DataProvider.RaiseNodeUpdated((TreeNode)node);
        }
        protected override void OnCurrentRowCancelled(TreeListNodeBase node) {
            DataProvider.RaiseNodeCanceled((TreeNode)node);
        }
        /// <summary>
        /// Matches by reference. The hint index is checked first, then its lower and upper
        /// neighbours within bounds, before a full scan. For example, with prevControllerRowIndex 5
        /// and the item at row 6, three lookups return 6. int.MinValue means not ready or not
        /// found.
        /// </summary>
        public virtual int FindControllerRowByRowReference(object value, int prevControllerRowIndex = -1) {
            if(!IsReady)
                return int.MinValue;
            int count = TotalNodesCount;
            if(prevControllerRowIndex > -1) {
                if(Object.ReferenceEquals(value, GetNodeContentByRowHandle(prevControllerRowIndex)))
                    return prevControllerRowIndex;
                if(prevControllerRowIndex > 0 && Object.ReferenceEquals(value, GetNodeContentByRowHandle(prevControllerRowIndex - 1)))
                    return prevControllerRowIndex - 1;
                if(prevControllerRowIndex < count - 1 && Object.ReferenceEquals(value, GetNodeContentByRowHandle(prevControllerRowIndex + 1)))
                    return prevControllerRowIndex + 1;
            }
            for(int i = 0; i < count; i++) {
                if(Object.ReferenceEquals(GetNodeContentByRowHandle(i), value))
                    return i;
            }
            return int.MinValue;
        }
        public override IList ExtractListSource(object dataSource) {
            // The provider's live data shaping setting decides how the list is extracted from the
            // data source.
            return DataBindingHelper.ExtractDataSource(dataSource, DataProvider.AllowLiveDataShaping);
        }
        /// <summary>
        /// No collection view type or properties are supplied; both members return null.
        /// </summary>
        protected override Type GetCollectionViewSourceCollectionType() {
            return null;
        }
        protected override PropertyDescriptorCollection GetCollectionViewProperties() {
            return null;
        }
        /// <summary>
        /// Visible row count changes are re-raised as VisibleNodeCountChanged with empty arguments.
        /// </summary>
        protected override void OnVisibleRowCountChanged() {
            VisibleNodeCountChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
