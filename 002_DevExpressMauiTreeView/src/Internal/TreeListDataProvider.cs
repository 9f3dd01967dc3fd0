/*
 * Connects a tree view to a hierarchical data controller. It stores how the tree is built: from
 * key and parent fields, or from child nodes reached through a selector or a path. Node lookups,
 * sorting, filtering and expansion are passed to the TreeListDataController it creates. It also
 * answers that controller's IDataProvider callbacks, mostly with fixed values. Two selection
 * connectors keep the view's CheckedItems and SelectedItem in step with node IsChecked and
 * IsSelected flags, and GetObjectIsChecked reconciles the connector with the optional checkbox
 * field of each data item.
 */
namespace DevExpress.Maui.TreeView.Internal {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Maui.Core;
    using DevExpress.Maui.Core.Internal;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.TreeList;
    using DevExpress.Maui.Mvvm;
    using DevExpress.Data.TreeList.DataHelpers;
    using Microsoft.Maui.Controls;
    using DataSortOrder = DevExpress.Maui.Core.DataSortOrder;
    using XGridSortMode = DevExpress.XtraGrid.ColumnSortMode;
    using CoreSortMode = DevExpress.Maui.Core.DataSortMode;

    public class TreeListDataProvider : ITreeViewDataProvider, IDataProvider {
        public string KeyFieldName { get; private set; }
        public string ParentFieldName { get; private set; }
        public object RootValue { get; private set; }
        public object DataSource { get; private set; }
        public bool AllowLiveDataShaping { get; private set; }
        public IChildNodeSelector ChildNodesSelector { get; private set; }
        public string ChildNodesPath { get; private set; }
        public TreeDerivationMode TreeDerivationMode { get; private set; }
        /// <summary>
        /// These read the view on every access, so changing the view's settings takes effect
        /// without resetting the data source.
        /// </summary>
        internal bool FetchSublevelChildrenOnExpand { get { return View.FetchSublevelChildrenOnExpand; } }
        internal bool EnableDynamicLoading => View.EnableDynamicLoading;
        internal string HasChildNodesPath => null;
        internal bool AllowChildNodeSourceUpdates => true;
        internal TreeDataFilterMode FilteringMode => View.FilterMode;
        public int TotalNodesCount { get { return Controller.TotalNodesCount; } }
        public int VisibleNodesCount { get { return Controller.TotalVisibleNodesCount; } }
        public TreeNode RootNode { get { return Controller.RootNode; } }
        public TreeNodeCollection Nodes { get { return Controller.Nodes; } }
        /// <summary>
        /// Each call builds a new TreeListNodeIterator over the current Nodes collection, and the
        /// three flags are handed to it unchanged.
        /// </summary>
        public IEnumerable<TreeNode> FlattenNodes(bool visibleOnly, bool skipFilteredNodes, bool forceLoadChildNodes) {
            return new TreeListNodeIterator(Nodes, visibleOnly, skipFilteredNodes, forceLoadChildNodes);
        }
        public TreeListDataController Controller { get; }
        public ITreeView View { get; }
        internal DXMultiSelectionConnector CheckedItemsConnector { get; }
        internal DXMultiSelectionConnector SelectedItemConnector { get; }
        /// <summary>
        /// Backing store for the explicit interface event below; it is raised with this provider as
        /// sender, not the controller.
        /// </summary>
        event EventHandler visibleNodeCountChanged;
        event EventHandler ITreeViewDataProvider.VisibleNodeCountChanged {
            add { visibleNodeCountChanged += value; }
            remove { visibleNodeCountChanged -= value; }
        }
        /// <summary>
        /// Maps each data item to its node. The controller fills and empties it through
        /// AddNodeToFlattenCache and RemoveNodeToFlattenCache, and nodes whose Item is null are
        /// never stored.
        /// </summary>
        internal Dictionary<object, TreeNode> NodeByItem { get; } = new Dictionary<object, TreeNode>();
        internal ITreeListSelectionController Selection { get; } = new TreeListSelectionController();
        /// <summary>
        /// The controller reads the explicit IDataProvider member of the same name further down,
        /// which returns false; this property is separate from it.
        /// </summary>
        internal bool AutoDetectColumnTypeInHierarchicalMode { get; } = true;
        /// <summary>
        /// While DoRecursiveCheckAction runs its action, this is locked and
        /// IsRecursiveCheckInProgress reports true.
        /// </summary>
        Locker recursiveCheckLocker = new Locker();
        /// <summary>
        /// The connectors are created here but only started by Init. The controller's visible-count
        /// event is re-raised to the provider's own subscribers.
        /// </summary>
        public TreeListDataProvider(ITreeView view) {
            this.View = view;
            this.Controller = new TreeListDataController(this);
            this.CheckedItemsConnector = new DXMultiSelectionConnector(new CheckedItemsOwner(this));
            this.SelectedItemConnector = new DXMultiSelectionConnector(new SelectionOwner(this));
            this.Controller.VisibleNodeCountChanged += OnVisibleNodeCountChanged;
        }
        void OnVisibleNodeCountChanged(object sender, EventArgs e) {
            this.visibleNodeCountChanged?.Invoke(this, EventArgs.Empty);
        }
        public void Init() {
            this.CheckedItemsConnector.Init();
            this.SelectedItemConnector.Init();
        }
        /// <summary>
        /// Toggles the node's item in the single-selection connector. Whether the change goes
        /// through depends on the connector and on SelectionOwner's mode, which is None when the
        /// view disallows selection.
        /// </summary>
        public void SelectOrDeselect(TreeNode node) {
            bool isSelected = this.SelectedItemConnector.IsSelected(node.SelectionObject);
            this.SelectedItemConnector.SetSelected(node.SelectionObject, !isSelected);
        }
        /// <summary>
        /// Passes the view's old and new CheckedItems lists to the checkbox connector so it can
        /// compare them.
        /// </summary>
        public void OnCheckedItemsChanged(IList ov, IList nv) {
            this.CheckedItemsConnector.OnSelectedItemsChanged(ov, nv);
        }
        public void OnSelectedItemChanged(object ov, object nv) {
            this.SelectedItemConnector.OnSelectedItemChanged(ov, nv);
        }
        /// <summary>
        /// Self-referencing setup. ClearDataSourceProperties first resets every setting, including
        /// TreeDerivationMode back to SelfReference, which this overload keeps. The controller's
        /// DataSource is assigned only after key, parent and root are in place, since the
        /// controller reads them back through the IDataProvider members below.
        /// </summary>
        public void SetDataSource(object dataSource, string keyFieldName, string parentFieldName, object rootValue, bool allowLiveDataShaping) {
            ClearDataSourceProperties();
            this.KeyFieldName = keyFieldName;
            this.ParentFieldName = parentFieldName;
            this.RootValue = rootValue;
            this.AllowLiveDataShaping = allowLiveDataShaping;
            this.DataSource = dataSource;
            this.Controller.DataSource = this.DataSource;
        }
        /// <summary>
        /// Selector-based setup: KeyFieldName, ParentFieldName and RootValue stay null after the
        /// reset, and ChildNodesPath is left null too.
        /// </summary>
        public void SetDataSource(
                object dataSource, IChildNodeSelector childNodesSelector, bool allowLiveDataShaping) {
            ClearDataSourceProperties();
            this.TreeDerivationMode = TreeDerivationMode.ChildNodesSelector;
            this.ChildNodesSelector = childNodesSelector;
            this.AllowLiveDataShaping = allowLiveDataShaping;
            this.DataSource = dataSource;
            this.Controller.DataSource = this.DataSource;
        }
        /// <summary>
        /// Path-based setup: uses the same ChildNodesSelector derivation mode as the selector
        /// overload, but stores a path instead, and leaves ChildNodesSelector null.
        /// </summary>
        public void SetDataSource(object dataSource, string childNodesPath, bool allowLiveDataShaping) {
            ClearDataSourceProperties();
            this.TreeDerivationMode = TreeDerivationMode.ChildNodesSelector;
            this.ChildNodesPath = childNodesPath;
            this.AllowLiveDataShaping = allowLiveDataShaping;
            this.DataSource = dataSource;
            this.Controller.DataSource = this.DataSource;
        }
        /// <summary>
        /// After the reset DataSource is null, so the controller receives null here.
        /// </summary>
        public void ClearDataSource() {
            ClearDataSourceProperties();
            this.AllowLiveDataShaping = false;
            this.Controller.DataSource = this.DataSource;
        }
        void ClearDataSourceProperties() {
            // Captured before DataSource is nulled, so the filter and the checked items are
            // cleared only when a source was actually attached. Because SetFilter then runs with
            // DataSource already null, it simply drops the criteria, clears nodesStateSaved and
            // restores no saved expand state.
            bool clearExistingReferences = this.DataSource != null;

            this.TreeDerivationMode = TreeDerivationMode.SelfReference;
            this.ChildNodesSelector = null;
            this.ChildNodesPath = null;
            this.KeyFieldName = null;
            this.ParentFieldName = null;
            this.RootValue = null;
            this.DataSource = null;

            if (clearExistingReferences) {
                SetFilter(null);
                CheckedItemsConnector.Clear(false);
            }
        }
        public void RefreshData(bool keepNodesState) {
            this.Controller.DoRefresh(keepNodesState);
        }
        /// <summary>
        /// A null node is ignored. The refresh notification comes first and the optional reload
        /// second. IsChecked is then recomputed with useCheckedItems false, so an item that is
        /// checked only in the connector is removed from it rather than written back to the
        /// checkbox field.
        /// </summary>
        public void RefreshNode(TreeNode node, bool reloadChildren) {
            if(node == null)
                return;
            this.Controller.OnNodeCollectionChanged(
                node, NodeChangeType.Refresh, null, false, false);
            if(reloadChildren)
                this.Controller.ReloadChildNodes(node);
            node.IsChecked = GetObjectIsChecked(node, false);
        }
        /// <summary>
        /// With all three flags false the walk covers collapsed and filtered-out nodes but loads no
        /// unloaded children. Rows are redrawn once, after every node has been re-initialised.
        /// </summary>
        public void RefreshCheckedState() {
            foreach(TreeNode node in FlattenNodes(false, false, false))
                node.InitIsChecked(false);
            UpdateRows();
        }
        /// <summary>
        /// Does nothing until a source is set. A column counts only with SortIndex above -1 and a
        /// real SortOrder, and columns whose field is missing from Controller.Columns are dropped.
        /// The resulting list keeps the order of View.Columns, because SortIndex only filters here.
        /// </summary>
        public void UpdateSorting() {
            if(this.DataSource == null) return;
            var sortInfoList = this.View.Columns
                .Where(x => x.SortIndex > -1 && x.SortOrder != DataSortOrder.None)
                .Select(x => CoverDataColumnSortInfo(x)).Where(x => x != null).ToList();
            this.Controller.SortInfo.ClearAndAddRange(sortInfoList);
        }
        /// <summary>
        /// True from the moment a filter is applied with expand and selection state saved until
        /// that filter is cleared and the state restored.
        /// </summary>
        bool nodesStateSaved;
        /// <summary>
        /// With no source, or when the view does not restore expand state, the first block does a
        /// plain assignment and the rest has no effect. Otherwise, going from no filter to X saves
        /// expanded and selected states, going from X to Y keeps that snapshot, and clearing back
        /// to null restores it.
        /// </summary>
        public void SetFilter(CriteriaOperator newValue) {
            if(this.DataSource == null || !View.RestoreExpandStateOnClearFilter) {
                this.Controller.FilterCriteria = newValue;
                this.nodesStateSaved = false;
            }
            var oldvalue = this.Controller.FilterCriteria;
            if(oldvalue == null && newValue != null)
                this.nodesStateSaved = Controller.NodesState.SaveNodesState(true, TreeListNodesState.StatesToStore.IsExpanded | TreeListNodesState.StatesToStore.IsSelected);
            this.Controller.FilterCriteria = newValue;
            if(this.nodesStateSaved && oldvalue != null && newValue == null) {
                // The restore runs inside an update lock, and the flag is reset in finally even if
                // restoring throws, so a stale snapshot is never applied later.
                Controller.BeginUpdateCore();
                try {
                    this.Controller.NodesState.RestoreNodesState(true, TreeListNodesState.StatesToStore.IsExpanded | TreeListNodesState.StatesToStore.IsSelected);
                }
                finally {
                    Controller.UnlockUpdate();
                    this.nodesStateSaved = false;
                }
            }
        }
        public void ExpandCollapseAll(bool expand) {
            this.Controller.ToggleExpandedAllChildNodes(this.Controller.RootNode, expand);
        }
        /// <summary>
        /// A negative level expands every descendant. Otherwise nodes whose Level is at or past the
        /// limit are left untouched and the callback returns false for them. With level 2, for
        /// example, nodes at Levels 0 and 1 are expanded and none deeper. All changes are batched
        /// in one update.
        /// </summary>
        public void ExpandToLevel(int level) {
            BeginUpdateCore();
            try {
                this.RootNode.DoForDescendants(node => {
                    if(level >= 0 && ((TreeNode)node).Level >= level)
                        return false;
                    node.IsExpanded = true;
                    return true;
                });
            }
            finally {
                EndUpdateCore();
            }
        }
        /// <summary>
        /// Returns false when the controller cannot supply the field, which the private
        /// GetObjectIsChecked treats as having no checkbox value.
        /// </summary>
        public bool GetValue(TreeNode node, string fieldName, out object value) {
            return Controller.GetValue(node, fieldName, out value);
        }
        /// <summary>
        /// A node handle is the controller's row handle, and the result is cast to TreeNode.
        /// </summary>
        public TreeNode GetNode(int nodeHandle) {
            return (TreeNode)this.Controller.GetNodeByRowHandle(nodeHandle);
        }
        public TreeNode GetNodeByVisibleIndex(int visibleIndex) {
            return this.Controller.GetNodeByVisibleIndex(visibleIndex);
        }
        /// <summary>
        /// Looks the item up through the controller's FindNodeByValue, not through NodeByItem.
        /// </summary>
        public TreeNode GetNodeByItem(object item) {
            return (TreeNode)this.Controller.FindNodeByValue(item);
        }

        internal void UpdateRows() {
            View.UpdateRows();
        }
        /// <summary>
        /// The node is not used; all rows are updated.
        /// </summary>
        internal void UpdateRow(TreeNode node) {
            View.UpdateRows();
        }
        internal string CheckBoxFieldName => this.View.CheckBoxFieldName;
        internal bool AllowRecursiveNodeChecking => this.View.AllowRecursiveNodeChecking;
        internal bool SkipDisabledCheckBoxesOnRecursiveNodeChecking { get; set; }
        internal string IsCheckBoxEnabledFieldName { get; set; }
        internal string ExpandStateFieldName { get; set; }
        internal bool IsRecursiveCheckInProgress { get { return recursiveCheckLocker.IsLocked; } }
        /// <summary>
        /// The node argument is not consulted, so the view's single setting applies to every node.
        /// </summary>
        internal bool IsRecursiveCheckingAllowed(TreeNode node) {
            return AllowRecursiveNodeChecking;
        }
        internal void DoRecursiveCheckAction(Action action) {
            this.recursiveCheckLocker.DoLockedAction(action);
        }
        /// <summary>
        /// Non-null only while SetObjectIsChecked writes the checkbox field, so code running during
        /// that write can see which node is being set.
        /// </summary>
        internal TreeNode CurrentlyCheckingNode { get; private set; }
        /// <summary>
        /// Writes the state to the item's checkbox field when one is configured and present among
        /// the controller's columns, and then always updates the checked-items connector, with null
        /// counted as unchecked.
        /// </summary>
        internal void SetObjectIsChecked(TreeNode node, bool? checkStatus) {
            void SetObjectIsCheckedCore(TreeNode node, bool? checkStatus) {
                // With no checkbox field nothing is written, but the connector is still updated by
                // the last line of the outer method.
                if (string.IsNullOrEmpty(CheckBoxFieldName)) 
                    return;
                var columnInfo = Controller.Columns[CheckBoxFieldName];
                if(columnInfo == null) 
                    return;
                object value = checkStatus;
                var converter = View.CheckBoxValueConverter;
                // A converter turns the bool? back into the field's own type before writing, for
                // example a stored flag type the view cannot bind directly.
                if (converter != null) {
                    var type = GetTargetType(node, columnInfo);
                    value = converter.ConvertBack(value, type, node, null);
                }
                try {
                    this.CurrentlyCheckingNode = node;
                    Controller.DataHelper.SetValue(node, CheckBoxFieldName, value);
                    return;
                }
                finally {
                    this.CurrentlyCheckingNode = null;
                }
            }
            // For a UnitypeDataPropertyDescriptor the item's own descriptor is used when the item
            // provides one, so the converter sees that item's real property type.
            Type GetTargetType(TreeNode targetNode, DataColumnInfo columnInfo) {
                PropertyDescriptor pd = columnInfo.PropertyDescriptor;
                var upd = pd as UnitypeDataPropertyDescriptor;
                if (upd != null && targetNode.Item != null) {
                    var perItemPD = upd.GetPropertyDescriptor(targetNode.Item);
                    if (perItemPD != null)
                        pd = perItemPD;
                }
                return pd.PropertyType;
            }
            SetObjectIsCheckedCore(node, checkStatus);
            CheckedItemsConnector.SetSelected(node.SelectionObject, checkStatus ?? false);
        }
        /// <summary>
        /// Reconciles the checkbox field with the connector. With no field value, a connector hit
        /// gives true, and otherwise the node's current IsChecked is returned. When the field is
        /// true but the connector lacks the item, the item is added and the result is true. When
        /// the connector has the item but the field is false or null, the field is either set to
        /// true or the item removed, depending on useCheckedItems.
        /// </summary>
        internal bool? GetObjectIsChecked(TreeNode node, bool useCheckedItems = true) {
            var resultState = node?.IsChecked;
            bool isSelectedByCheckboxControl = CheckedItemsConnector.IsSelected(node.SelectionObject);
            var hasFieldValue = GetObjectIsChecked(node, out bool? checkState);
            if (!hasFieldValue)
                return isSelectedByCheckboxControl ? (bool?)true : resultState;

            if (checkState.GetValueOrDefault() && !isSelectedByCheckboxControl) {
                // The item goes in the first list here and in the second at the removal below; in
                // both calls the last two arguments are false.
                CheckedItemsConnector.ChangeSelection(new List<object>() { node.SelectionObject }, null, false, false);
                return true;
            } else if (isSelectedByCheckboxControl && !checkState.GetValueOrDefault()) {
                // Here the connector wins: the field is set to true, and through
                // SetObjectIsChecked the connector is confirmed.
                if (useCheckedItems) {
                    SetObjectIsChecked(node, true);
                    return true;
                }
                // Here the field wins: the item is removed from the connector and the field's
                // false or null is returned.
                CheckedItemsConnector.ChangeSelection(null, new List<object>() { node.SelectionObject }, false, false);
                return checkState;
            }
            return checkState;
        }
        internal void OnNodeCheckStateChanged(TreeNode node, bool? oldValue) {
            View.RaiseCheckBoxStateChanged(node, oldValue);
        }
        internal void BeginUpdate() {
            this.Controller.BeginUpdate();
        }
        internal void EndUpdate() {
            this.Controller.EndUpdate();
        }
        internal void BeginUpdateCore() {
            this.Controller.BeginUpdateCore();
        }
        internal void EndUpdateCore() {
            this.Controller.EndUpdateCore();
        }
        internal void UpdateNodeStateBindings(TreeNodeCollection nodes) { }

        internal TreeNode CreateNode(object content) {
            return new TreeNode(content);
        }
        internal void RaiseNodeChanged(TreeNode node, NodeChangeType changeType) { }
        internal void RaiseNodeUpdated(TreeNode node) {
        }
        internal void RaiseNodeCanceled(TreeNode node) {
        }
        /// <summary>
        /// Maps the view's filter mode one-to-one; any other value throws, and this runs every time
        /// the controller reads IDataProvider.FilterMode.
        /// </summary>
        static FilterMode GetFilterMode(TreeDataFilterMode filterMode) {
            switch (filterMode) {
                case TreeDataFilterMode.Nodes:
                    return FilterMode.Nodes;
                case TreeDataFilterMode.ParentBranch:
                    return FilterMode.ParentBranch;
                case TreeDataFilterMode.EntireBranch:
                    return FilterMode.EntireBranch;
                case TreeDataFilterMode.Recursive:
                    return FilterMode.Recursive;
                default:
                    throw new NotImplementedException();
            }
        }
        string IDataProvider.KeyFieldName => KeyFieldName;
        string IDataProvider.ParentFieldName => ParentFieldName;
        object IDataProvider.RootValue => RootValue;
        FilterMode IDataProvider.FilterMode => GetFilterMode(View.FilterMode);
        bool IDataProvider.ExpandNodesOnFiltering => View.ExpandNodesOnFiltering;
        TreeListNodeBase IDataProvider.CreateNode(object content) {
            return CreateNode(content);
        }
        /// <summary>
        /// The controller passed in must be a TreeListDataController, or the cast throws
        /// InvalidCastException.
        /// </summary>
        TreeListNodeBase IDataProvider.CreateRootNode(TreeListDataControllerBase controller) {
            return TreeNode.CreateRootNode((TreeListDataController)controller);
        }
        void IDataProvider.UpdateRows() {
            View.UpdateRows();
        }
        /// <summary>
        /// The provider reports that it never needs marshalling; if BeginInvoke is called anyway,
        /// the action is never run and the controller's cross-thread exception path is used
        /// instead.
        /// </summary>
        bool IDataProvider.InvokeRequired => false;
        void IDataProvider.BeginInvoke(Action action) {
            Controller.ThrowCrossThreadException();
        }
        string IDataProvider.GetDisplayText(TreeListNodeBase node, string fieldName, object value) {
            return null;
        }
        DataColumnFilterMode IDataProvider.GetColumnFilteringMode(DataColumnInfo column) {
            return DataColumnFilterMode.Value;
        }
        bool IDataProvider.CanUseFastPropertyDescriptors => false;
        void IDataProvider.OnDataSourceChanged() {
        }
        void IDataProvider.BeforePopulateColumns() {
        }
        /// <summary>
        /// Sorting is reapplied once columns exist, because CoverDataColumnSortInfo drops any
        /// column whose field is not yet in Controller.Columns.
        /// </summary>
        void IDataProvider.AfterPopulateColumns() {
            UpdateSorting();
        }
        void IDataProvider.OnCurrentNodeChanged() {
        }
        ComplexColumnInfoCollection IDataProvider.GetComplexColumns() {
            return null;
        }
        bool IDataProvider.RaiseValidateNode(TreeListNodeBase currentNode) {
            return false;
        }
        void IDataProvider.RaiseInvalidNodeException(TreeListNodeBase currentNode, ControllerRowExceptionEventArgs args) {
        }
        object IDataProvider.GetCustomUnboundData(TreeListNodeBase node, string propertyName, object value) {
            return null;
        }
        void IDataProvider.SetCustomUnboundData(TreeListNodeBase node, string propertyName, object value) {
        }
        UnboundColumnInfoCollection IDataProvider.GetUnboundColumns() {
            return null;
        }
        bool IDataProvider.IsCustomNodeFilterAssigned => false;
        bool? IDataProvider.RaiseCustomNodeFilter(TreeListNodeBase node) {
            return null;
        }
        bool IDataProvider.RaiseCustomFilterPopupList(TreeListNodeBase node, DataColumnInfo columnInfo) {
            return false;
        }
        void IDataProvider.SubstituteFilter(SubstituteFilterEventArgs e) {
        }
        int? IDataProvider.CustomNodeSort(TreeListNodeBase node1, TreeListNodeBase node2, object value1, object value2, DataColumnInfo column, ColumnSortOrder sortOrder) {
            return null;
        }
        void IDataProvider.OnStartSorting() { }
        void IDataProvider.OnEndSorting() { }
        bool IDataProvider.HasCustomSummary => false;
        bool IDataProvider.SummariesIgnoreNullValues => true;
        /// <summary>
        /// Reports the total as ready with a null value on every call.
        /// </summary>
        object IDataProvider.CustomSummary(TreeListNodeBase node, object totalValue, SummaryItem summaryItem, CustomSummaryProcess process, object fieldValue, out bool isTotalValueReady) {
            isTotalValueReady = true;
            return null;
        }
        bool IDataProvider.AutoPopulateServiceColumns => false;
        bool IDataProvider.AllowReloadDataOnEndUpdate => false;
        bool IDataProvider.AutoDetectColumnTypeInHierarchicalMode => false;
        IEnumerable<TreeListUnboundModeDataColumnInfo> IDataProvider.GetUnboundModeDataColumns() {
            return Enumerable.Empty<TreeListUnboundModeDataColumnInfo>();
        }
        bool IDataProvider.IsServiceColumnName(string fieldName) {
            return false;
        }
        void IDataProvider.InitUnboundMode() {
        }
        void IDataProvider.SynchronizeSortInfo(TreeListDataColumnSortInfoCollection sortInfo) {
        }
        bool IDataProvider.IsDesignMode => false;
        bool IDataProvider.IsDesignModeSource(IList listSource) {
            return false;
        }
        /// <summary>
        /// Items that are null are skipped. Assigning through the indexer means an item seen twice
        /// maps to the most recently added node.
        /// </summary>
        void IDataProvider.AddNodeToFlattenCache(TreeListNodeBase node) {
            var treeNode = (TreeNode)node;
            var item = treeNode.Item;
            if (item == null)
                return;
            this.NodeByItem[item] = treeNode;
        }
        /// <summary>
        /// Removes by item alone, so if two nodes share an item, removing either drops the entry
        /// for both.
        /// </summary>
        void IDataProvider.RemoveNodeToFlattenCache(TreeListNodeBase node) {
            var item = ((TreeNode)node).Item;
            if (item == null)
                return;
            this.NodeByItem.Remove(item);
        }
        /// <summary>
        /// Returns null when the field has no matching controller column; UpdateSorting filters
        /// those out.
        /// </summary>
        TreeListDataColumnSortInfo CoverDataColumnSortInfo(ITreeView.IColumn column) {
            DataColumnInfo columnInfo = Controller.Columns[column.FieldName];
            if (columnInfo == null) return null;
            return new TreeListDataColumnSortInfo(columnInfo, CoverDataSortOrder(column.SortOrder), CoverSortMode(column.SortMode));
        }

        /// <summary>
        /// Every value other than Descending, including None, becomes Ascending; UpdateSorting has
        /// already excluded None.
        /// </summary>
        internal static ColumnSortOrder CoverDataSortOrder(DataSortOrder v) {
            return v == DataSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
        }
        /// <summary>
        /// The conversion goes through the underlying number, so each member maps to whichever
        /// XtraGrid member has the same value.
        /// </summary>
        internal static XGridSortMode CoverSortMode(CoreSortMode v) {
            return (XGridSortMode)v;
        }

        /// <summary>
        /// Returns false when there is no checkbox field or the controller has no value for it.
        /// DBNull becomes null, and a converter may turn the raw value into bool?. A boxed bool or
        /// null casts cleanly. A field holding, for example, the int 1 with no converter fails the
        /// cast and surfaces as the CheckBoxFieldName exception; any other exception is rethrown
        /// unchanged.
        /// </summary>
        bool GetObjectIsChecked(TreeNode node, out bool? result) {
            result = null;
            if(string.IsNullOrEmpty(CheckBoxFieldName))
                return false;
            if(!GetValue(node, CheckBoxFieldName, out object checkState))
                return false;
            if(checkState == DBNull.Value)
                checkState = null;
            var converter = View.CheckBoxValueConverter;
            if(converter != null)
                checkState = converter.Convert(checkState, typeof(bool?), node, null);
            try {
                result = (bool?)checkState;
                return true;
            }
            catch(Exception ex) {
                if(ex is InvalidCastException)
                    throw Exceptions.CheckBoxFieldName();
                throw;
            }
        }
        /// <summary>
        /// Binds the connector to the view's CheckedItems in multiple-selection mode, with single
        /// items always deselectable. Its SelectedItem is a local property not tied to the view,
        /// and no change is ever cancelled.
        /// </summary>
        class CheckedItemsOwner : DXMultiSelectionConnector.IOwner {
            TreeListDataProvider DataProvider { get; }
            ITreeView TreeView { get { return DataProvider.View; } }
            public CheckedItemsOwner(TreeListDataProvider dataProvider) {
                DataProvider = dataProvider;
            }
            bool DXMultiSelectionConnector.IOwner.AllowDeselectSingleItem => true;
            SelectionMode DXMultiSelectionConnector.IOwner.SelectionMode => SelectionMode.Multiple;
            object DXMultiSelectionConnector.IOwner.SelectedItem { get; set; }
            IList DXMultiSelectionConnector.IOwner.SelectedItems {
                get { return this.TreeView.CheckedItems; }
                set { this.TreeView.CheckedItems = value; }
            }
            void DXMultiSelectionConnector.IOwner.RaiseSelectionChanging(List<object> newItems, List<object> oldItems, out bool cancel) {
                cancel = false;
            }
            /// <summary>
            /// Items without a node are skipped. Old nodes are unchecked only if currently checked,
            /// and then new nodes are checked, so an item in both lists ends up checked.
            /// </summary>
            void DXMultiSelectionConnector.IOwner.RaiseSelectionChanged(IEnumerable<object> newItems, IEnumerable<object> oldItems) {
                var oldNodes = oldItems.Select(x => DataProvider.GetNodeByItem(x)).Where(x => x != null);
                var newNodes = newItems.Select(x => DataProvider.GetNodeByItem(x)).Where(x => x != null);
                oldNodes.ForEach(x => { if(x.IsChecked.GetValueOrDefault()) x.IsChecked = false; });
                newNodes.ForEach(x => {
                    x.IsChecked = true;
                });
            }
        }
        /// <summary>
        /// Binds the connector to the view's single SelectedItem. The mode is Single while the view
        /// allows selection and None otherwise, and SelectedItems is a local property not tied to
        /// the view.
        /// </summary>
        class SelectionOwner : DXMultiSelectionConnector.IOwner {
            TreeListDataProvider DataProvider { get; }
            ITreeView TreeView { get { return DataProvider.View; } }
            public SelectionOwner(TreeListDataProvider dataProvider) {
                DataProvider = dataProvider;
            }
            bool DXMultiSelectionConnector.IOwner.AllowDeselectSingleItem => this.TreeView.AllowDeselectSingleItem;
            SelectionMode DXMultiSelectionConnector.IOwner.SelectionMode => this.TreeView.AllowSelection ? SelectionMode.Single : SelectionMode.None;
            object DXMultiSelectionConnector.IOwner.SelectedItem { get { return this.TreeView.SelectedItem; } set { this.TreeView.SelectedItem = value; } }
            IList DXMultiSelectionConnector.IOwner.SelectedItems { get; set; }
            /// <summary>
            /// Only the first item of each list reaches the view, which may cancel the change
            /// through the out flag.
            /// </summary>
            void DXMultiSelectionConnector.IOwner.RaiseSelectionChanging(List<object> newItems, List<object> oldItems, out bool cancel) {
                var oldValue = oldItems.FirstOrDefault();
                var newValue = newItems.FirstOrDefault();
                TreeView.RaiseSelectedItemChanging(oldValue, newValue, out cancel);
            }
            /// <summary>
            /// Node IsSelected flags are updated before the view's changed event is raised, so its
            /// handlers see the new node states.
            /// </summary>
            void DXMultiSelectionConnector.IOwner.RaiseSelectionChanged(IEnumerable<object> newItems, IEnumerable<object> oldItems) {
                var oldNodes = oldItems.Select(x => DataProvider.GetNodeByItem(x)).Where(x => x != null);
                var newNodes = newItems.Select(x => DataProvider.GetNodeByItem(x)).Where(x => x != null);
                oldNodes.ForEach(x => x.IsSelected = false);
                newNodes.ForEach(x => x.IsSelected = true);
                object oldValue = oldItems.FirstOrDefault();
                object newValue = newItems.FirstOrDefault();
                TreeView.RaiseSelectedItemChanged(oldValue, newValue);
            }
        }
    }
}
