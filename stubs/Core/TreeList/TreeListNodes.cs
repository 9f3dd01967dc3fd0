// Stands in for the vendor tree engine's node and node-collection bases (expanded state, filter
// visibility, parent links, ids and row handles), the change kinds and filter modes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data.TreeList {
	public enum NodeChangeType { Add, AddChild, AllowChecking, Checked, ClearNodes, Image, LayoutProperties, NodeChanged, Refresh, Remove, RemoveChild, Sort, Visibility }
	public enum FilterMode { Nodes, ParentBranch, EntireBranch, Recursive }

	public interface ITreeListNodeCollection {
		void Add(TreeListNodeBase node);
		void AddInternal(TreeListNodeBase node);
		void Clear();
		int IndexOf(TreeListNodeBase node);
		void Insert(int index, TreeListNodeBase node);
		void Remove(TreeListNodeBase node);
		void RemoveInternal(TreeListNodeBase node);
		void SortNodes(IComparer<TreeListNodeBase> comparer);
		TreeListNodeBase this[int index] { get; }
		int Count { get; }
		TreeListNodeBase FindNodeById(int id);
		void OnNodeIdChanged(TreeListNodeBase node, int oldId, int newId);
		void UpdateIndices();
		int MinID { get; }
		int MaxID { get; }
	}

	/// <summary>
	/// A node of the tree. Expanding asks the controller first (it may cancel), then reports. A
	/// node is visible when it passes the filter; whether it is shown also depends on its
	/// ancestors being expanded.
	/// </summary>
	public abstract class TreeListNodeBase : INotifyPropertyChanged {
		protected internal int rowHandleCore = -1;
		protected internal int visibleIndexCore = -1;
		protected internal TreeListNodeBase parentNodeInternal;
		ITreeListNodeCollection nodes;
		TreeListDataControllerBase controller;
		object content;
		bool isExpanded;
		bool isVisible = true;

		public event PropertyChangedEventHandler PropertyChanged;
		protected TreeListNodeBase() { Id = -1; }

		public object Content {
			get => content;
			set {
				if(Equals(content, value)) return;
				var c = controller;
				if(c != null && c.IsAttached(this)) c.DataProvider.RemoveNodeToFlattenCache(this);
				content = value;
				if(c != null && c.IsAttached(this)) c.DataProvider.AddNodeToFlattenCache(this);
				// The tree view's node shows its content as Item.
				RaisePropertyChanged("Item");
				NotifyDataController(NodeChangeType.NodeChanged);
			}
		}
		public TreeListDataControllerBase Controller {
			get => controller;
			set {
				if(controller == value) return;
				controller = value;
				if(value != null) InitializeController();
			}
		}
		public int Id { get; protected internal set; }
		public int RowHandle => rowHandleCore;
		public int VisibleIndex => controller == null ? -1 : controller.NodesInfo.GetVisibleIndex(this);
		public bool IsVisible => isVisible;
		public bool HasChildren => nodes != null && nodes.Count > 0;
		protected internal virtual TreeListNodeBase ParentNodeCore {
			get => parentNodeInternal;
			set => parentNodeInternal = value;
		}
		public TreeListNodeBase Parent => ParentNodeCore;
		/// <summary>The nearest ancestor that passes the filter.</summary>
		protected TreeListNodeBase VisibleParentCore {
			get {
				var p = ParentNodeCore;
				while(p != null && !p.IsVisible) p = p.ParentNodeCore;
				return p;
			}
		}
		public TreeListNodeBase VisibleParent => VisibleParentCore;
		protected internal ITreeListNodeCollection NodesCore => nodes ??= CreateNodeCollection();
		public ITreeListNodeCollection Nodes => NodesCore;
		protected internal virtual bool IsTogglableCore => HasChildren;

		public virtual bool IsExpanded {
			get => isExpanded;
			set {
				if(isExpanded == value) return;
				if(controller != null && !controller.OnNodeExpandingOrCollapsing(this)) return;
				SetExpanded(value);
				controller?.OnNodeExpandedOrCollapsed(this);
			}
		}
		/// <summary>Changes the expanded state without asking or telling the controller's handlers.</summary>
		public void ChangeExpanded(bool expanded) {
			if(IsExpanded == expanded) return;
			SetExpanded(expanded);
		}
		protected internal virtual void SetExpanded(bool expanded) {
			isExpanded = expanded;
			RaisePropertyChanged(nameof(IsExpanded));
			controller?.OnNodeExpandStateChanged(this);
		}
		internal void SetVisible(bool value) {
			if(isVisible == value) return;
			isVisible = value;
			RaisePropertyChanged(nameof(IsVisible));
		}
		/// <summary>Walks the descendants; a false result skips that node's own descendants.</summary>
		public void DoForDescendants(Func<TreeListNodeBase, bool> action) {
			if(!HasChildren) return;
			for(int i = 0; i < nodes.Count; i++) {
				var child = nodes[i];
				if(action(child)) child.DoForDescendants(action);
			}
		}
		internal IEnumerable<TreeListNodeBase> ChildrenSnapshot() {
			if(!HasChildren) return Array.Empty<TreeListNodeBase>();
			var result = new TreeListNodeBase[nodes.Count];
			for(int i = 0; i < result.Length; i++) result[i] = nodes[i];
			return result;
		}
		protected void NotifyDataController(NodeChangeType changeType) {
			if(controller != null && controller.IsAttached(this))
				controller.OnNodeCollectionChanged(this, changeType);
		}
		protected internal void RaisePropertyChanged(string propertyName) {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		protected internal abstract ITreeListNodeCollection CreateNodeCollection();
		protected internal virtual void InitializeController() { }
		protected internal virtual void InitializeNodeInternal() { }
	}

	/// <summary>
	/// The children of one node. Add, Insert and Remove tell the controller before and after the
	/// change; the *Internal forms only link the node (used while loading).
	/// </summary>
	public abstract class TreeListNodeCollectionBase<T> : IEnumerable<T> where T : TreeListNodeBase {
		readonly List<T> items = new List<T>();
		protected int minID = -1;
		protected int maxID = -1;
		protected TreeListNodeCollectionBase(T owner) { OwnerCore = owner; }
		protected internal T OwnerCore { get; }
		protected TreeListDataControllerBase Controller => OwnerCore?.Controller;
		public int Count => items.Count;
		public T this[int index] => items[index];
		public void Add(T node) { Insert(items.Count, node); }
		public void Insert(int index, T node) {
			if(node == null) throw new ArgumentNullException(nameof(node));
			var controller = AttachedController;
			controller?.OnNodeCollectionChanging(node, NodeChangeType.Add);
			items.Insert(Math.Min(Math.Max(index, 0), items.Count), node);
			InitializeNode(node, OwnerCore);
			OnChanged(node, NodeChangeType.Add);
		}
		public void AddInternal(T node) {
			items.Add(node);
			InitializeNode(node, OwnerCore);
		}
		public void Remove(T node) {
			int index = items.IndexOf(node);
			if(index >= 0) RemoveItem(index);
		}
		public void RemoveInternal(T node) {
			if(items.Remove(node)) Controller?.DetachNode(node);
		}
		public void Clear() {
			if(items.Count == 0) return;
			var old = items.ToArray();
			items.Clear();
			var controller = AttachedController;
			foreach(var node in old) Controller?.DetachNode(node);
			controller?.OnNodeCollectionChanged(OwnerCore, NodeChangeType.ClearNodes);
		}
		public int IndexOf(T node) => items.IndexOf(node);
		/// <summary>A stable sort: nodes that compare equal keep their order.</summary>
		public void SortNodes(IComparer<T> comparer) {
			var sorted = items.OrderBy(x => x, comparer).ToList();
			items.Clear();
			items.AddRange(sorted);
		}
		public T FindNodeById(int id) {
			foreach(var node in items) {
				if(node.Id == id) return node;
				if(node.HasChildren && node.NodesCore.FindNodeById(id) is T found) return found;
			}
			return null;
		}
		public void OnNodeIdChanged(T node, int oldId, int newId) {
			if(minID < 0 || newId < minID) minID = newId;
			if(newId > maxID) maxID = newId;
		}
		public void UpdateIndices() {
			minID = items.Count == 0 ? -1 : items.Min(x => x.Id);
			maxID = items.Count == 0 ? -1 : items.Max(x => x.Id);
		}
		protected virtual void InitializeNode(T currentNode, T owner) {
			currentNode.parentNodeInternal = owner;
			var controller = AttachedController;
			if(controller != null) {
				controller.AttachNode(currentNode);
				OnNodeIdChanged(currentNode, -1, currentNode.Id);
			}
		}
		protected virtual void RemoveItem(int index) {
			var node = items[index];
			var controller = AttachedController;
			controller?.OnNodeCollectionChanging(node, NodeChangeType.Remove);
			items.RemoveAt(index);
			controller?.DetachNode(node);
			OnChanged(node, NodeChangeType.Remove);
		}
		protected virtual void OnChanged(T node, NodeChangeType changeType) {
			AttachedController?.OnNodeCollectionChanged(node, changeType);
		}
		/// <summary>The controller, when the owner is part of its tree.</summary>
		TreeListDataControllerBase AttachedController {
			get {
				var controller = Controller;
				return controller != null && controller.IsAttached(OwnerCore) ? controller : null;
			}
		}
		public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
