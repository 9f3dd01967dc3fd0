/*
 * Represents one node of the tree view around a data item, which Item stores as the base Content.
 * Structural queries such as level, root and first or last position are computed on demand by
 * walking parents and sibling collections. A hidden root from CreateRootNode sits above the
 * top-level nodes: it always reports expanded, and Parent reports it as null. Check changes go
 * through SetIsChecked and SetNodeCheckedCore. These store the value, write it to the data
 * provider, raise IsChecked, and, once the initial state is read and the provider allows it, push
 * the value down to descendants and up to ancestors. Expand and checkbox-enabled state can be
 * mirrored to and from fields of the data item through NodeStateBindingController, with
 * isNodeStateBindingUpdating preventing an immediate write-back.
 */
using DevExpress.Data.TreeList;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Mvvm;
using DevExpress.Maui.TreeView.Internal;
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.TreeView {
	[ContentProperty("Item")]
	public class TreeNode : TreeListNodeBase {
		/// <summary>
		/// The hidden container above the top-level nodes. It receives its controller through the
		/// property setter rather than through Init.
		/// </summary>
		internal static TreeNode CreateRootNode(TreeListDataController controller) {
			return new TreeNode(true, null) { Controller = controller };
		}

		readonly bool isRootNode;
		bool isSelected;
		bool? isExpandButtonVisible;
		bool isCheckStateInitialized;
		ImageSource image;
		Locker checkBoxUpdateLocker;
		/// <summary>
		/// True while NodeStateBindingController copies a field value into this node. While it is
		/// set, OnSetExpanded and SetIsCheckBoxEnabled do not write that same value back to the
		/// item.
		/// </summary>
		internal bool isNodeStateBindingUpdating;
		public DXTreeView TreeView { get; private set; }
		public new object Item { get => base.Content; set => base.Content = value; }
		public int NodeHandle { get => base.RowHandle; }
		public int Level { get => GetLevel(); }
		public int VisibleLevel { get => GetVisibleLevel(); }
		public bool HasVisibleChildren { get => GetHasVisibleChildren(); }
		/// <summary>
		/// Selection is tracked by data item, and a node without an item is tracked by the node
		/// object itself.
		/// </summary>
		internal object SelectionObject { get => Item ?? this; }
		public bool IsFirst { get => GetIsFirst(); }
		public bool IsLast { get => GetIsLast(); }
		public bool IsFirstVisible { get => GetIsFirstVisible(); }
		public bool IsLastVisible { get => GetIsLastVisible(); }
		public TreeNode Root { get => GetRoot(); }
		/// <summary>
		/// Gets the node parent.
		/// </summary>
		/// <value>The node parent.</value>
		public new TreeNode Parent { get => (TreeNode)ParentNodeCore; }
		public new TreeNode VisibleParent { get => (TreeNode)VisibleParentCore; }
		public new TreeNodeCollection Nodes { get => (TreeNodeCollection)NodesCore; }
		/// <summary>
		/// With includeSelf false, the iterator starts from the children collection, so this node
		/// is left out. Otherwise it starts from this node.
		/// </summary>
		public IEnumerable<TreeNode> FlattenNodes(bool includeSelf, bool visibleOnly, bool skipFilteredNodes = false, bool forceLoadChildNodes = false) {
			if(!includeSelf) return new TreeListNodeIterator(Nodes, visibleOnly, skipFilteredNodes, forceLoadChildNodes);
			return new TreeListNodeIterator(this, visibleOnly, skipFilteredNodes, forceLoadChildNodes);
		}
		public bool IsChildrenLoaded { get; internal set; }
		public bool IsSelected { get => isSelected; internal set => SetPropertyHelper.Set(ref isSelected, value, () => RaisePropertyChanged("IsSelected")); }
		/// <summary>
		/// The hidden root ignores assignments and always reports expanded, so its children are
		/// never collapsed away.
		/// </summary>
		public override bool IsExpanded {
			get => isRootNode || base.IsExpanded;
			set { if(!isRootNode) base.IsExpanded = value; }
		}
		internal bool? IsExpandButtonVisible { get => isExpandButtonVisible; set => SetIsExpandButtonVisible(value); }
		public bool? IsChecked { get => isChecked; set => SetIsChecked(value); }
		internal bool IsCheckBoxEnabled { get => isCheckBoxEnabled; set => SetIsCheckBoxEnabled(value); }
		internal bool AllowExpandAnimation { get; private set; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal IList ItemsSource { get; set; }
		internal ImageSource Image { get => image; set => SetImage(value); }
		internal DataTemplate Template { get; set; }
		#region obsolete 23.1
		[Obsolete("Use NodeHandle instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int RowHandle { get => base.RowHandle; }
		[Obsolete("Use Item instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new object Content { get => base.Content; }
		#endregion
		#region Controller
		protected internal new TreeListDataController Controller {
			get { return (TreeListDataController)base.Controller; }
			private set { base.Controller = value; }
		}
		protected override TreeListNodeBase ParentNodeCore {
			get {
				TreeNode result = (TreeNode)base.ParentNodeCore;
				// Reporting the hidden root as null is what gives top-level nodes a null Parent
				// and a Level of zero.
				if(result != null && result.isRootNode) return null;
				return result;
			}
			set { base.ParentNodeCore = value; }
		}
		protected override bool IsTogglableCore => GetIsTogglable();
		internal bool IsTogglable => IsTogglableCore;
		internal int RowHandleCore { get => rowHandleCore; }
		internal int VisibleIndexCore { get => visibleIndexCore; }
		internal TreeNode ParentNodeInternal { get => (TreeNode)parentNodeInternal; }
		#endregion
		#region Self-reference working set
		/// <summary>
		/// New nodes start unchecked with an enabled checkbox until InitIsChecked reads the
		/// provider's value.
		/// </summary>
		bool? isChecked = false;
		bool isCheckBoxEnabled = true;
		#endregion
		public TreeNode() : this(false, null) { }
		public TreeNode(object item) : this(false, item) { }
		TreeNode(bool isRootNode, object item) {
			this.isRootNode = isRootNode;
			this.Item = item;
		}
		public void LoadChildNodes() {
			if(IsChildrenLoaded) return;
			Controller.ReloadChildNodes(this);
		}
		internal void Init(TreeListDataController controller) {
			Controller = controller;
			InitializeNodeInternal();
		}
		internal void SetId(int id) {
			Id = id;
		}
		internal void SetIsCheckStateInitialized() {
			isCheckStateInitialized = true;
		}
		/// <summary>
		/// The animation flag is true only for the duration of this toggle, so expand changes made
		/// through any other path are not animated.
		/// </summary>
		internal void ChangedExpanded(bool useAnimation = false) {
			AllowExpandAnimation = useAnimation;
			IsExpanded = !IsExpanded;
			AllowExpandAnimation = false;
		}
		/// <summary>
		/// Both null (indeterminate) and false become true, and only true becomes false.
		/// </summary>
		internal void ChangeIsChecked() {
			if(IsChecked.GetValueOrDefault())
				IsChecked = false;
			else
				IsChecked = true;
		}
		/// <summary>
		/// Used when the expand state is read from the data item. Nothing happens if the node is
		/// already in the requested state.
		/// </summary>
		internal void ChangedExpandedInternal(bool expanded) {
			if(IsExpanded == expanded) return;
			base.ChangeExpanded(expanded);
		}
		protected override ITreeListNodeCollection CreateNodeCollection() {
			return new TreeNodeCollection(this);
		}
		protected override void InitializeController() {
			base.InitializeController();
			TreeView = (DXTreeView)Controller.DataProvider.View;
		}
		/// <summary>
		/// After the base applies the change, the new state is written to the item's expand-state
		/// field when one is configured.
		/// </summary>
		protected override void SetExpanded(bool expanded) {
			base.SetExpanded(expanded);
			OnSetExpanded(expanded);
		}
		protected override void InitializeNodeInternal() {
			InitIsChecked();
			InitIsSelected();
		}
		/// <summary>
		/// Assigns the field directly, so no IsChecked notification or recursive propagation
		/// happens here. The flag ends up true, so later changes do propagate and raise provider
		/// events.
		/// </summary>
		internal void InitIsChecked(bool useCheckedItems = true) {
			if(Controller == null) return;
			isCheckStateInitialized = false;
			isChecked = Controller.DataProvider.GetObjectIsChecked(this, useCheckedItems);
			isCheckStateInitialized = true;
		}
		void InitIsSelected() {
			isSelected = Controller.DataProvider.SelectedItemConnector.IsSelected(SelectionObject);
		}
		/// <summary>
		/// Recursive ancestor count: a top-level node gives 0, its child 1, and so on.
		/// </summary>
		int GetLevel() {
			if(Parent == null)
				return 0;
			return Parent.Level + 1;
		}
		/// <summary>
		/// Level minus the number of hidden ancestors, or -1 for a hidden node. Example: Level 3
		/// with one hidden ancestor gives 2.
		/// </summary>
		int GetVisibleLevel() {
			if(!IsVisible) return -1;
			var level = Level;
			TreeNode node = Parent;
			while(node != null) {
				if(!node.IsVisible) level--;
				node = node.Parent;
			}
			return level;
		}
		/// <summary>
		/// Uses the base parent, which includes the hidden root, so top-level nodes compare against
		/// the root's children. A node with no parent at all counts as both first and last.
		/// </summary>
		bool GetIsFirst() {
			var parentNode = (TreeNode)base.ParentNodeCore;
			if(parentNode == null) return true;
			return parentNode.Nodes[0] == this;
		}
		bool GetIsLast() {
			var parentNode = (TreeNode)base.ParentNodeCore;
			if(parentNode == null) return true;
			return parentNode.Nodes[parentNode.Nodes.Count - 1] == this;
		}
		/// <summary>
		/// Without a visible parent, the node is compared with the controller's top-level nodes. A
		/// node without a controller counts as first and last visible.
		/// </summary>
		bool GetIsFirstVisible() {
			var parentNode = VisibleParent;
			if(parentNode != null) return parentNode.Nodes.GetFirstVisible() == this;
			return Controller == null || Controller.Nodes.GetFirstVisible() == this;
		}
		bool GetIsLastVisible() {
			var parentNode = VisibleParent;
			if(parentNode != null) return parentNode.Nodes.GetLastVisible() == this;
			return Controller == null || Controller.Nodes.GetLastVisible() == this;
		}
		TreeNode GetRoot() {
			var root = this;
			while(root.Parent != null)
				root = root.Parent;
			return root;
		}
		/// <summary>
		/// A node whose children are all hidden returns false.
		/// </summary>
		bool GetHasVisibleChildren() {
			return HasChildren && Nodes.GetFirstVisible() != null;
		}
		/// <summary>
		/// An explicit expand-button setting decides whether the node is togglable; only an unset
		/// value falls back to checking for children.
		/// </summary>
		bool GetIsTogglable(bool checkHasVisibleChildren = true) {
			// ForceUpdateNodeStates passes false, so a node whose children are all hidden still
			// counts as togglable and can receive its expand state from data.
			if(!isExpandButtonVisible.HasValue)
				return checkHasVisibleChildren ? HasVisibleChildren : HasChildren;
			return isExpandButtonVisible.Value;
		}
		void OnSetExpanded(bool expanded) {
			var fieldName = ExpandStateFieldName;
			if(!string.IsNullOrEmpty(fieldName))
				NodeStateBindingController.UpdateObjectState(this, fieldName, expanded, true);
		}
		/// <summary>
		/// Changes the value without notifying the controller or raising PropertyChanged.
		/// </summary>
		internal void SetIsExpandButtonVisibleSilently(bool? value) {
			isExpandButtonVisible = value;
		}
		void SetIsExpandButtonVisible(bool? value) {
			SetPropertyHelper.Set(ref isExpandButtonVisible, value, () => {
				NotifyDataController(NodeChangeType.Visibility);
				RaisePropertyChanged("IsExpandButtonVisible");
			});
		}
		void SetImage(ImageSource value) {
			SetPropertyHelper.Set(ref image, value, () => {
				NotifyDataController(NodeChangeType.Image);
				RaisePropertyChanged("Image");
			});
		}
		/// <summary>
		/// Propagation runs only after the initial check state has been read and only when the
		/// provider allows recursive checking for this node. The controller is notified whenever
		/// the value changed, but not when it was already equal.
		/// </summary>
		void SetIsChecked(bool? value, bool allowRecursiveCheckChildren = true, bool allowRecursiveCheckParents = true) {
			if(!SetNodeCheckedCore(this, value)) return;
			if(isCheckStateInitialized && IsRecursiveCheckingAllowed) {
				Controller.DataProvider.DoRecursiveCheckAction(() => {
					if(allowRecursiveCheckChildren)
						RecursiveCheckChildren(this);
					if(allowRecursiveCheckParents)
						RecursiveCheckParents(this);
				});
			}
			NotifyDataController(NodeChangeType.Checked);
		}
		/// <summary>
		/// Acts on the given node but reads this node's isCheckStateInitialized, that is, the flag
		/// of the node that started the change. A false return for an unchanged value is what ends
		/// the climb in RecursiveCheckParents.
		/// </summary>
		bool SetNodeCheckedCore(TreeNode node, bool? checkStatus) {
			if(node.isChecked == checkStatus)
				return false;
			var oldValue = node.isChecked;
			node.isChecked = checkStatus;
			var provider = Controller?.DataProvider;
			if(provider != null) {
				provider.SetObjectIsChecked(node, checkStatus);
				if(isCheckStateInitialized)
					provider.OnNodeCheckStateChanged(node, oldValue);
			}
			node.RaisePropertyChanged("IsChecked");
			return true;
		}
		/// <summary>
		/// Derives this node's state from its loaded children, with downward propagation off but
		/// parents still updated. Examples: {true, true} gives true, {true, false} gives null, any
		/// null child gives null, and all false gives false. A leaf that is null becomes false,
		/// while a leaf with a definite value keeps it.
		/// </summary>
		internal void UpdateRecursiveCheckState() {
			void _SetIsChecked(bool? value) {
				SetIsChecked(value, false);
			};
			if(!IsRecursiveCheckingAllowed || !IsChildrenLoaded) return;
			if(Nodes.Count == 0) {
				if(IsChecked == null)
					_SetIsChecked(false);
				return;
			}
			var hasChecked = false;
			var hasUnchecked = false;
			var hasNull = false;
			foreach(TreeNode child in Nodes) {
				if(child.IsChecked == null) hasNull = true;
				if(child.IsChecked == true) hasChecked = true;
				if(child.IsChecked == false) hasUnchecked = true;
				// The result is fixed once a null appears or both values have been seen, so
				// scanning stops early.
				if(hasNull) break;
				if(hasChecked && hasUnchecked) break;
			}
			if(hasNull || (hasChecked && hasUnchecked)) {
				_SetIsChecked(null);
				return;
			}
			if(hasChecked) {
				_SetIsChecked(true);
				return;
			}
			_SetIsChecked(false);
		}
		/// <summary>
		/// Visits the node itself and all descendants, hidden ones included. It loads each node's
		/// children before the iterator descends, so unloaded levels are reached too. The node's
		/// own assignment is a no-op, because it already holds the value.
		/// </summary>
		void RecursiveCheckChildren(TreeNode node) {
			foreach(TreeNode n in node.FlattenNodes(true, false)) {
				n.LoadChildNodes();
				if(SkipDisabledCheckBoxesOnRecursiveNodeChecking && !n.IsCheckBoxEnabled) continue;
				SetNodeCheckedCore(n, node.isChecked);
			}
		}
		void RecursiveCheckParents(TreeNode node) {
			TreeNode parent = node.Parent;
			if(parent == null) return;
			// When skipping is on, children with a disabled checkbox are left out of the count,
			// unless they have children of their own.
			var countedChildren = parent.Nodes.Where(n => !SkipDisabledCheckBoxesOnRecursiveNodeChecking || n.IsCheckBoxEnabled || n.HasChildren).ToList();
			// Starts from the first counted child, or from the first child when none is counted. A
			// parent whose children disagree becomes indeterminate (null).
			bool? allChildrenCheckState = (countedChildren.FirstOrDefault() ?? parent.Nodes[0]).IsChecked;
			// Example: counted children true, true, false give a null parent. The climb continues
			// only while a parent's state actually changes.
			foreach(TreeNode child in countedChildren) {
				if(child.isChecked != allChildrenCheckState) {
					allChildrenCheckState = null;
					break;
				}
			}
			if(SetNodeCheckedCore(parent, allChildrenCheckState))
				RecursiveCheckParents(parent);
		}
		string ExpandStateFieldName { get => Controller?.DataProvider.ExpandStateFieldName; }
		string IsCheckBoxEnabledFieldName { get => Controller?.DataProvider.IsCheckBoxEnabledFieldName; }
		/// <summary>
		/// Writes the new value to the item's checkbox-enabled field when one is configured, then
		/// notifies the controller and listeners. An equal value does nothing.
		/// </summary>
		void SetIsCheckBoxEnabled(bool value) {
			if(isCheckBoxEnabled == value) return;
			isCheckBoxEnabled = value;
			var fieldName = Controller?.DataProvider.IsCheckBoxEnabledFieldName;
			if(!string.IsNullOrEmpty(fieldName))
				NodeStateBindingController.UpdateObjectState(this, fieldName, value, true);
			NotifyDataController(NodeChangeType.AllowChecking);
			RaisePropertyChanged("IsCheckBoxEnabled");
		}
		internal void RaiseTreeViewPropertyChanged() {
			RaisePropertyChanged("TreeView");
		}
		internal void RaiseHasVisibleChildrenChanged() {
			RaisePropertyChanged("HasVisibleChildren");
		}
		bool SkipDisabledCheckBoxesOnRecursiveNodeChecking { get => Controller?.DataProvider.SkipDisabledCheckBoxesOnRecursiveNodeChecking == true; }
		bool IsRecursiveCheckingAllowed { get => Controller?.DataProvider.IsRecursiveCheckingAllowed(this) == true; }
		internal Locker CheckBoxUpdateLocker { get { return checkBoxUpdateLocker ?? (checkBoxUpdateLocker = new Locker()); } }
		/// <summary>
		/// An equal value only marks the check state as initialized. Otherwise, when recursive
		/// checking is off, the assignment runs while CheckBoxUpdateLocker is held.
		/// </summary>
		internal void UpdateNodeChecked(bool? checkStatus) {
			if(IsChecked == checkStatus) {
				isCheckStateInitialized = true;
				return;
			}
			if(IsRecursiveCheckingAllowed)
				IsChecked = checkStatus;
			else
				CheckBoxUpdateLocker.DoLockedAction(() => IsChecked = checkStatus);
		}
		/// <summary>
		/// Copies expand or checkbox-enabled state from the item's field into the node. Expand
		/// state is skipped for nodes that are not togglable, judged by children whether visible or
		/// not.
		/// </summary>
		internal void ForceUpdateNodeStates(NodeStateBindingController.NodeStateBindingUpdateTarget target) {
			if(target == NodeStateBindingController.NodeStateBindingUpdateTarget.ExpandState && !GetIsTogglable(false)) return;
			if(target == NodeStateBindingController.NodeStateBindingUpdateTarget.ExpandState) {
				var fieldName = ExpandStateFieldName;
				if(!string.IsNullOrEmpty(fieldName))
					NodeStateBindingController.UpdateNodeState(this, fieldName, target);
			}
			if(target == NodeStateBindingController.NodeStateBindingUpdateTarget.IsCheckBoxEnabledState) {
				var fieldName = Controller?.DataProvider.IsCheckBoxEnabledFieldName;
				if(!string.IsNullOrEmpty(fieldName))
					NodeStateBindingController.UpdateNodeState(this, fieldName, target);
			}
		}
		internal void ForceUpdateNodeStates() {
			ForceUpdateNodeStates(NodeStateBindingController.NodeStateBindingUpdateTarget.ExpandState);
			ForceUpdateNodeStates(NodeStateBindingController.NodeStateBindingUpdateTarget.IsCheckBoxEnabledState);
		}
		internal class NodeStateBindingController {
			public static void UpdateObjectState(TreeNode node, string fieldName, bool value, bool userTwoWayBinding) {
				// Writes only when the field exists as a column that is not read-only and
				// userTwoWayBinding is true, and never while a value is being read from the item.
				if(node.isNodeStateBindingUpdating || !IsTwoWayBinding(node, fieldName, userTwoWayBinding)) return;
				node.Controller.SetValueCore(node, fieldName, value);
			}
			public static void UpdateNodeState(TreeNode node, string fieldName, NodeStateBindingUpdateTarget target) {
				if(target == NodeStateBindingUpdateTarget.ExpandState)
					UpdateNodeState(node, fieldName, (n, value) => n.ChangedExpandedInternal(value));
				else if(target == NodeStateBindingUpdateTarget.IsCheckBoxEnabledState)
					UpdateNodeState(node, fieldName, (n, value) => n.IsCheckBoxEnabled = value);
				else
					throw new ArgumentOutOfRangeException(nameof(target));
			}
			static bool IsTwoWayBinding(TreeNode node, string fieldName, bool userTwoWayBinding) {
				if(node.Controller.Columns[fieldName] == null) return false;
				return !node.Controller.Columns[fieldName].ReadOnly && userTwoWayBinding;
			}
			/// <summary>
			/// Null or DBNull leaves the node unchanged. Other values go through
			/// Convert.ChangeType, so 1 or the string "True" becomes true. Conversion failures and
			/// exceptions from updateAction are swallowed, and the flag is reset in finally,
			/// including after the early return.
			/// </summary>
			static void UpdateNodeState(TreeNode node, string fieldName, Action<TreeNode, bool> updateAction) {
				if(node.isNodeStateBindingUpdating) return;
				node.isNodeStateBindingUpdating = true;
				try {
					var fieldValue = node.Controller.GetValue(node, fieldName);
					if(fieldValue == null || fieldValue == DBNull.Value) return;
					bool value = (bool)Convert.ChangeType(fieldValue, typeof(bool));
					updateAction(node, value);
				} catch {
				} finally {
					node.isNodeStateBindingUpdating = false;
				}
			}
			public enum NodeStateBindingUpdateTarget {
				ExpandState,
				IsCheckBoxEnabledState
			}
		}
	}
}
