using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Maui.TreeView {
	/// <summary>
	/// Supplies the child items of a data item when the tree is built from a child-node selector
	/// instead of key and parent fields.
	/// </summary>
	public interface IChildNodeSelector {
		System.Collections.IEnumerable SelectChildren(object item);
	}

	/// <summary>Lists the filter options that can be applied to the tree view.</summary>
	public enum TreeDataFilterMode {
		/// <summary>Only leaf nodes for whom the current filter evaluates to <see langword="true"/> are displayed.</summary>
		Nodes,
		/// <summary>Only parent nodes for whom the current filter evaluates to <see langword="true"/> are displayed.</summary>
		ParentBranch,
		/// <summary>When any tree node matches the current filter criteria, the associated parent nodes and all of their child nodes are displayed.</summary>
		EntireBranch,
		/// <summary>
		/// Kept for compatibility. EntireBranch is its replacement.
		/// </summary>
		[Obsolete("Use the EntireBranch option instead.")]
		Recursive
	}
	namespace Internal {
		/// <summary>
		/// Tells whether the hierarchy comes from key and parent fields or from a child-node
		/// selector.
		/// </summary>
		public enum TreeDerivationMode { 
			SelfReference ,
			ChildNodesSelector
		}
	}
	/// <summary>
	/// Chooses which tap target toggles a node's check box.
	/// </summary>
	public enum TreeNodeCheckActionTarget {
		Default,
		None,
		CheckBox,
		Node
	}
	public enum TreeNodeCheckBoxPosition {
		Left,
		Right,
		Inline
	}
	/// <summary>
	/// Chooses which tap target expands or collapses a node.
	/// </summary>
	public enum TreeNodeExpandActionTarget {
		Default,
		None,
		ExpandButton,
		Node
	}
	public enum TreeNodePopulationMode {
		/// <summary>The tree view populates data levels simultaneously.</summary>
		Instant,
		/// <summary>The tree view requests a collection of tree list child nodes only when a node is expanded.</summary>
		OnDemand
	}
	public enum TreeViewAutoExpandMode {
		/// <summary>Do not expand automatically.</summary>
		None,
		/// <summary>Expand all tree nodes.</summary>
		AllNodes,
		/// <summary>Expand and collapse all root nodes.</summary>
		RootNodes
	}
}
namespace DevExpress.Maui.TreeView.Internal {
	/// <summary>
	/// Selection contract between the tree view and its data layer. Row handles and node overloads
	/// address the same selection.
	/// </summary>
	public interface ITreeListSelectionController {
		void BeginSelection();
		void EndSelection();
		int[] GetSelectedRows();
		void SetActuallyChanged();
		void SelectAll();
		void Clear();
		void SetSelected(int rowHandle, bool selected);
		void SetSelected(int rowHandle, bool selected, object selectionObject);
		bool IsSelectionLocked { get; }
		bool GetSelected(int controllerRow);
		object GetSelectedObject(int controllerRow);
		int Count { get; }
		void CancelSelection();
		IEnumerable<DevExpress.Data.TreeList.TreeListNodeBase> GetSelectedNodes();
		IEnumerable<TreeNode> GetSelectedNodesCore();
		void SetSelected(TreeNode node, bool isSelected, object selectedObject);
		void SetSelected(TreeNode node, bool isSelected);
	}

	/// <summary>
	/// Settings and callbacks that the data layer reads from the tree view control.
	/// </summary>
	public interface ITreeView {
		public interface IColumn {
			string FieldName { get; }
			int SortIndex { get; }
			DevExpress.Maui.Core.DataSortOrder SortOrder { get; }
			DevExpress.Maui.Core.DataSortMode SortMode { get; }
		}
		IEnumerable<IColumn> Columns { get; }
		TreeDataFilterMode FilterMode { get; }
		bool ExpandNodesOnFiltering { get; }
		bool RestoreExpandStateOnClearFilter { get; }
		bool FetchSublevelChildrenOnExpand { get; }
		bool EnableDynamicLoading { get; }
		string CheckBoxFieldName { get; }
		Microsoft.Maui.Controls.IValueConverter CheckBoxValueConverter { get; }
		bool AllowRecursiveNodeChecking { get; }
		IList CheckedItems { get; set; }
		bool AllowSelection { get; }
		bool AllowDeselectSingleItem { get; }
		object SelectedItem { get; set; }
		void Dispatch(Action action);
		void UpdateRows();
		/// <summary>
		/// Expanding and collapsing handlers return a bool that the data layer can use to decide
		/// whether to go on. The Raise...ed methods report afterward.
		/// </summary>
		bool RaiseNodeCollapsing(TreeNode node);
		bool RaiseNodeExpanding(TreeNode node);
		void RaiseNodeCollapsed(TreeNode node);
		void RaiseNodeExpanded(TreeNode node);
		void RaiseCheckBoxStateChanged(TreeNode node, bool? oldValue);
		/// <summary>
		/// Handlers can set cancel to stop the selection change before it happens.
		/// </summary>
		void RaiseSelectedItemChanging(object ov, object nv, out bool cancel);
		void RaiseSelectedItemChanged(object ov, object nv);
	}
	/// <summary>
	/// Data layer behind the tree view. The SetDataSource overloads match the ways the hierarchy
	/// can be derived.
	/// </summary>
	public interface ITreeViewDataProvider {
		int TotalNodesCount { get; }
		int VisibleNodesCount { get; }
		TreeNodeCollection Nodes { get; }
		IEnumerable<TreeNode> FlattenNodes(bool visibleOnly, bool skipFilteredNodes, bool forceLoadChildNodes);
		void Init();
		void SetDataSource(object dataSource, string keyFieldName, string parentFieldName, object rootValue, bool allowLiveDataShaping);
		void SetDataSource(object dataSource, IChildNodeSelector childNodesSelector, bool allowLiveDataShaping);
		void SetDataSource(object dataSource, string childNodesPath, bool allowLiveDataShaping);
		void ClearDataSource();
		void SetFilter(DevExpress.Data.Filtering.CriteriaOperator op);
		void UpdateSorting();
		void SelectOrDeselect(TreeNode node);
		void OnCheckedItemsChanged(IList ov, IList nv);
		void OnSelectedItemChanged(object ov, object nv);
		/// <summary>
		/// keepNodesState asks to keep the expand, check and selection states across the reload.
		/// </summary>
		void RefreshData(bool keepNodesState);
		void RefreshNode(TreeNode node, bool reloadChildren);
		void RefreshCheckedState();
		TreeNode GetNode(int nodeHandle);
		TreeNode GetNodeByVisibleIndex(int visibleIndex);
		TreeNode GetNodeByItem(object item);
		bool GetValue(TreeNode node, string fieldName, out object value);
		void ExpandCollapseAll(bool expand);
		void ExpandToLevel(int level);
		event EventHandler VisibleNodeCountChanged;
	}
}
