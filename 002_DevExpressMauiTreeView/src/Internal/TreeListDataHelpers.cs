/*
 * Builds the tree view's nodes from data and keeps them in step with it. There are three modes: an
 * unbound one where callers add nodes themselves, a nested one where each item yields its own
 * child list, and a flat one where each item names its parent by key. The bound base keeps one
 * handler per observed list and one per attached node's item, so each source is subscribed once
 * and Dispose can unsubscribe all of them. List changes pass through ObserveList, which re-posts
 * them through the provider when it reports InvokeRequired. The concrete helpers turn those
 * changes into node inserts, removals, reorders and reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.TreeList;
using DevExpress.Data.TreeList.DataHelpers;

namespace DevExpress.Maui.TreeView.Internal {
	/// <summary>
	/// Shared part of the bound helpers: follows collection changes of the source lists and, with
	/// live data shaping, property changes of the items, reporting them to the controller.
	/// </summary>
	public abstract class TreeListBoundDataHelperBase : TreeListDataHelperBase {
		/// <summary>
		/// One handler per observed list, checked before subscribing, so a list met twice is
		/// subscribed once and only the first callback given for it fires.
		/// </summary>
		readonly Dictionary<INotifyCollectionChanged, NotifyCollectionChangedEventHandler> listHandlers = new();
		/// <summary>
		/// Keyed by node rather than item, so OnNodeDetached removes exactly the handler that node
		/// added.
		/// </summary>
		readonly Dictionary<TreeNode, PropertyChangedEventHandler> itemHandlers = new();
		protected TreeListBoundDataHelperBase(TreeListDataController controller, object dataSource) : base(controller) {
			DataSource = dataSource;
			// A null List means no data: LoadData returns at once and the lookups below give null
			// or -1.
			List = controller.ExtractListSource(dataSource);
		}
		protected new TreeListDataController Controller => (TreeListDataController)base.Controller;
		protected TreeListDataProvider Provider => Controller.DataProvider;
		protected object DataSource { get; }
		protected IList List { get; }
		protected override Type GetItemType() => GetListItemType(List);
		/// <summary>
		/// Negative or out-of-range indexes give null instead of throwing.
		/// </summary>
		public override object GetDataRowByListIndex(int listIndex) => List != null && listIndex >= 0 && listIndex < List.Count ? List[listIndex] : null;
		public override int GetListIndexByDataRow(object row) => List?.IndexOf(row) ?? -1;
		public override TreeListNodeBase FindNode(object sender, int listIndex) {
			var list = sender as IList;
			// Reads the item from the list that raised the change, not from List, then asks the
			// provider for that item's node.
			return list != null && listIndex >= 0 && listIndex < list.Count ? Provider.GetNodeByItem(list[listIndex]) : null;
		}
		protected void ObserveList(object list, Action<NotifyCollectionChangedEventArgs> onChanged) {
			if(list is not INotifyCollectionChanged observable || listHandlers.ContainsKey(observable))
				return;
			// When the provider reports InvokeRequired, the callback is posted through its
			// BeginInvoke instead of running on the thread that raised the event.
			NotifyCollectionChangedEventHandler handler = (s, e) => {
				var provider = (IDataProvider)Provider;
				if(provider.InvokeRequired) provider.BeginInvoke(() => onChanged(e));
				else onChanged(e);
			};
			listHandlers[observable] = handler;
			observable.CollectionChanged += handler;
		}
		protected void StopObservingList(object list) {
			if(list is INotifyCollectionChanged observable && listHandlers.Remove(observable, out var handler))
				observable.CollectionChanged -= handler;
		}
		protected override void OnNodeAttached(TreeListNodeBase node) {
			var treeNode = (TreeNode)node;
			// Items are watched only with live data shaping on; a node attached twice keeps its
			// first handler.
			if(!Provider.AllowLiveDataShaping || treeNode.Item is not INotifyPropertyChanged item || itemHandlers.ContainsKey(treeNode))
				return;
			PropertyChangedEventHandler handler = (s, e) => OnItemPropertyChanged(treeNode, e.PropertyName);
			itemHandlers[treeNode] = handler;
			item.PropertyChanged += handler;
		}
		protected override void OnNodeDetached(TreeListNodeBase node) {
			var treeNode = (TreeNode)node;
			if(itemHandlers.Remove(treeNode, out var handler) && treeNode.Item is INotifyPropertyChanged item)
				item.PropertyChanged -= handler;
		}
		protected virtual void OnItemPropertyChanged(TreeNode node, string propertyName) {
			Controller.OnNodeCollectionChanged(node, NodeChangeType.NodeChanged, propertyName, true, true);
		}
		protected static void InsertNode(TreeNodeCollection nodes, int index, TreeNode node) {
			// -1 appends and indexes past the end are clamped. With Count 3, index 7 and index -1
			// both insert at 3, and index 1 inserts at 1.
			nodes.Insert(index < 0 ? nodes.Count : Math.Min(index, nodes.Count), node);
		}
		/// <summary>Puts the sibling nodes in their items' order in the source list; the nodes stay attached.</summary>
		protected void ReorderNodes(TreeNodeCollection nodes, IList list) {
			// Sorts siblings by each item's position in list, and an item missing from it gets -1
			// and moves first. The controller's own sort then runs, node info is marked dirty and
			// the rows are rebuilt.
			nodes.SortNodes(Comparer<TreeNode>.Create((x, y) => list.IndexOf(x.Item).CompareTo(list.IndexOf(y.Item))));
			Controller.DoSortNodes(nodes.Owner);
			Controller.NodesInfo.SetDirty();
			Provider.UpdateRows();
		}
		protected static TreeNode FindChild(TreeNodeCollection nodes, object item) {
			// A reference match wins over a merely equal item.
			return nodes.FirstOrDefault(x => ReferenceEquals(x.Item, item)) ?? nodes.FirstOrDefault(x => Equals(x.Item, item));
		}
		public override void Dispose() {
			foreach(var pair in listHandlers) pair.Key.CollectionChanged -= pair.Value;
			listHandlers.Clear();
			foreach(var pair in itemHandlers)
				if(pair.Key.Item is INotifyPropertyChanged item) item.PropertyChanged -= pair.Value;
			itemHandlers.Clear();
			// Every list and item handler is removed first; afterwards the helper reports itself
			// not loaded.
			IsLoaded = false;
		}
	}

	/// <summary>Nodes the caller adds to the tree view's Nodes itself; their children count as loaded.</summary>
	public class TreeListUnboundDataHelper : TreeListDataHelperBase {
		public TreeListUnboundDataHelper(TreeListDataController controller) : base(controller) { }
		public override bool IsUnboundMode => true;
		public override void LoadData() { IsLoaded = true; }
		/// <summary>
		/// Unbound nodes have no source to fetch from, so reloads and newly attached nodes are
		/// simply marked as having their children loaded.
		/// </summary>
		public override void ReloadChildNodes(TreeListNodeBase node, object dataSource) { ((TreeNode)node).IsChildrenLoaded = true; }
		protected override void OnNodeAttached(TreeListNodeBase node) { ((TreeNode)node).IsChildrenLoaded = true; }
	}

	/// <summary>
	/// Nested data: each item's children come from the provider's child-node selector or from the
	/// field path (dotted paths walk nested properties). All levels load at once, or, with dynamic
	/// loading, one level ahead of the expanded nodes.
	/// </summary>
	public class TreeListHierarchicalDataHelper : TreeListBoundDataHelperBase {
		/// <summary>
		/// The child list each loaded node was built from, so a reload or detach can stop observing
		/// exactly that list.
		/// </summary>
		readonly Dictionary<TreeNode, object> childLists = new();
		public TreeListHierarchicalDataHelper(TreeListDataController controller, object dataSource) : base(controller, dataSource) { }
		/// <summary>
		/// How many generations load below a node: 1 with dynamic loading, otherwise unlimited,
		/// which loads the whole tree up front.
		/// </summary>
		int LevelsAhead => Provider.EnableDynamicLoading ? 1 : int.MaxValue;
		public override void LoadData() {
			IsLoading = true;
			try {
				// The finally block still marks the helper loaded when there is no list.
				if(List == null) return;
				foreach(var item in List) {
					var node = Provider.CreateNode(item);
					Controller.Nodes.AddInternal(node);
					LoadChildren(node, LevelsAhead);
				}
				// The root list is watched only when child-source updates are allowed; a null
				// owner tells OnListChanged to edit the top-level nodes.
				if(Provider.AllowChildNodeSourceUpdates)
					ObserveList(List, e => OnListChanged(List, null, e));
			}
			finally {
				IsLoading = false;
				IsLoaded = true;
			}
		}
		IEnumerable GetChildItems(object item) {
			// A null result means no children. A selector takes precedence over a path.
			if(item == null) return null;
			if(Provider.ChildNodesSelector != null)
				return Provider.ChildNodesSelector.SelectChildren(item);
			if(string.IsNullOrEmpty(Provider.ChildNodesPath)) return null;
			object value = item;
			// Each dotted segment reads one property from the previous value, so "A.B" reads A and
			// then B on its result.
			foreach(var part in Provider.ChildNodesPath.Split('.'))
				value = GetValue(value, part);
			// A string is enumerable, but it counts as no children here.
			return value is string ? null : value as IEnumerable;
		}
		void LoadChildren(TreeNode node, int levels) {
			// levels counts down one per generation. With 1, a node loads its own children and
			// then calls each child with 0, which returns at once.
			if(levels <= 0) return;
			// An already loaded node is not read again, but the walk still goes down into its
			// children so a deeper request can load more.
			if(!node.IsChildrenLoaded) {
				var children = GetChildItems(node.Item);
				if(children != null) {
					foreach(var item in children) node.Nodes.AddInternal(Provider.CreateNode(item));
					childLists[node] = children;
					if(Provider.AllowChildNodeSourceUpdates)
						ObserveList(children, e => OnListChanged((IList)children, node, e));
				}
				// Set even when there are no children, so the item is not asked again.
				node.IsChildrenLoaded = true;
			}
			foreach(TreeNode child in node.Nodes) LoadChildren(child, levels - 1);
		}
		/// <summary>With dynamic loading, a node about to expand gets its grandchildren, so its children show expand buttons.</summary>
		public override void NodeExpandingCollapsing(TreeListNodeBase node) {
			var treeNode = (TreeNode)node;
			// Acts only while the node is still collapsed, i.e. on expanding. With 2 levels each
			// child's children load as well; with 1 only the node's own missing children load.
			if(Provider.EnableDynamicLoading && !treeNode.IsExpanded)
				LoadChildren(treeNode, Provider.FetchSublevelChildrenOnExpand ? 2 : 1);
		}
		public override void ReloadChildNodes(TreeListNodeBase node, object dataSource) {
			var treeNode = (TreeNode)node;
			// The old list stops being observed before the nodes are cleared, so its later events
			// cannot edit the rebuilt children.
			if(childLists.Remove(treeNode, out var old)) StopObservingList(old);
			treeNode.Nodes.Clear();
			// Cleared so LoadChildren reads the item again instead of skipping it.
			treeNode.IsChildrenLoaded = false;
			LoadChildren(treeNode, LevelsAhead);
			Controller.DoSortNodes(treeNode);
			Controller.DoFilterNodes(treeNode);
			Provider.UpdateRows();
		}
		protected override void OnNodeDetached(TreeListNodeBase node) {
			base.OnNodeDetached(node);
			if(childLists.Remove((TreeNode)node, out var list)) StopObservingList(list);
		}
		protected override void OnItemPropertyChanged(TreeNode node, string propertyName) {
			// Only a property name equal to the whole ChildNodesPath reloads children; any other
			// name goes to the base change report.
			if(propertyName == Provider.ChildNodesPath)
				ReloadChildNodes(node, null);
			else
				base.OnItemPropertyChanged(node, propertyName);
		}
		/// <summary>Adds, removes, replaces, moves and resets of one source list, applied to its owner's children.</summary>
		void OnListChanged(IList list, TreeNode owner, NotifyCollectionChangedEventArgs e) {
			// A null owner stands for the root list, whose nodes are the controller's top-level
			// Nodes.
			TreeNodeCollection nodes = owner?.Nodes ?? Controller.Nodes;
			// Reset rebuilds all of this owner's children from the list's current contents.
			if(e.Action == NotifyCollectionChangedAction.Reset) {
				nodes.Clear();
				foreach(var item in list) AddNode(nodes, -1, item);
				return;
			}
			// Old items leave first, except on Move, so a Replace removes the old node and then
			// inserts the new one.
			if(e.OldItems != null && e.Action != NotifyCollectionChangedAction.Move) {
				foreach(var item in e.OldItems) {
					var node = FindChild(nodes, item);
					if(node != null) nodes.Remove(node);
				}
			}
			if(e.Action == NotifyCollectionChangedAction.Move) {
				// A Move resorts all siblings to the list's current order rather than shifting one
				// node.
				ReorderNodes(nodes, list);
				return;
			}
			if(e.NewItems != null) {
				int index = e.NewStartingIndex;
				// New items take consecutive indexes from NewStartingIndex: two items at 2 go to 2
				// and 3. An unknown start of -1 appends each one.
				foreach(var item in e.NewItems) AddNode(nodes, index < 0 ? -1 : index++, item);
			}
		}
		void AddNode(TreeNodeCollection nodes, int index, object item) {
			var node = Provider.CreateNode(item);
			// Children load before insertion, so a new node gets the same depth as nodes built at
			// load time.
			LoadChildren(node, LevelsAhead);
			InsertNode(nodes, index, node);
		}
		public override void Dispose() {
			base.Dispose();
			childLists.Clear();
		}
	}

	/// <summary>
	/// Flat data: each item names its parent by key. Items whose parent value is the root value,
	/// or whose parent is not in the list, become top-level nodes.
	/// </summary>
	public class TreeListSelfReferenceDataHelper : TreeListBoundDataHelperBase {
		/// <summary>
		/// During LoadData the first node with a key keeps it; AddItem overwrites the entry.
		/// </summary>
		readonly Dictionary<object, TreeNode> nodeByKey = new();
		public TreeListSelfReferenceDataHelper(TreeListDataController controller, object dataSource) : base(controller, dataSource) { }
		IDataProvider Settings => Provider;
		object GetKey(object item) => GetValue(item, Settings.KeyFieldName);
		object GetParentKey(object item) => GetValue(item, Settings.ParentFieldName);
		bool IsRootValue(object parentKey) {
			object root = Settings.RootValue;
			// Plain equality first, then the root value converted to the parent key's type. A root
			// value of "0" thus matches an int parent key 0.
			if(Equals(parentKey, root)) return true;
			if(parentKey == null || root == null) return false;
			try {
				return Equals(parentKey, Convert.ChangeType(root, parentKey.GetType(), System.Globalization.CultureInfo.InvariantCulture));
			}
			catch(Exception ex) when(ex is InvalidCastException || ex is FormatException || ex is OverflowException) {
				// A root value that cannot be converted simply does not match.
				return false;
			}
		}
		TreeNodeCollection ParentNodesOf(object item) {
			object parentKey = GetParentKey(item);
			// A null parent, a root value, or a parent key not in the map all place the item at
			// the top level.
			if(IsRootValue(parentKey) || parentKey == null || !nodeByKey.TryGetValue(parentKey, out var parent))
				return Controller.Nodes;
			return parent.Nodes;
		}
		public override void LoadData() {
			IsLoading = true;
			try {
				if(List == null) return;
				// Two passes: every node is created and keyed first, so a child listed before its
				// parent still finds it.
				var nodes = new List<TreeNode>();
				foreach(var item in List) {
					var node = Provider.CreateNode(item);
					nodes.Add(node);
					var key = GetKey(item);
					// Items with a null key still get nodes but can never be parents.
					if(key != null && !nodeByKey.ContainsKey(key)) nodeByKey[key] = node;
				}
				foreach(var node in nodes) {
					var parentNodes = ParentNodesOf(node.Item);
					// An item that names itself as its parent goes to the top level instead of
					// under itself.
					if(parentNodes.Owner == node) parentNodes = Controller.Nodes;
					parentNodes.AddInternal(node);
				}
				// Unlike the nested helper, the flat list is always observed.
				ObserveList(List, OnListChanged);
			}
			finally {
				IsLoading = false;
				IsLoaded = true;
			}
		}
		protected override void OnNodeAttached(TreeListNodeBase node) {
			// Children come from the flat list itself, so every attached node counts as loaded.
			base.OnNodeAttached(node);
			((TreeNode)node).IsChildrenLoaded = true;
		}
		void OnListChanged(NotifyCollectionChangedEventArgs e) {
			if(e.Action == NotifyCollectionChangedAction.Reset) {
				// A reset goes to the controller's refresh rather than being applied node by node.
				Controller.DoRefresh(true);
				return;
			}
			if(e.Action == NotifyCollectionChangedAction.Move) {
				// Resorts the siblings of each moved item's node to list order; an item without a
				// node reorders the top level.
				foreach(var item in e.OldItems) ReorderNodes(Provider.GetNodeByItem(item)?.Parent?.Nodes ?? Controller.Nodes, List);
				return;
			}
			// Removals run before additions, so a Replace drops the old node and then adds the new
			// item.
			if(e.OldItems != null) foreach(var item in e.OldItems) RemoveItem(item);
			if(e.NewItems != null) foreach(var item in e.NewItems) AddItem(item);
		}
		void AddItem(object item) {
			var node = Provider.CreateNode(item);
			var key = GetKey(item);
			if(key != null) nodeByKey[key] = node;
			ParentNodesOf(item).Add(node);
			// Top-level nodes that name this item as their parent move under it.
			foreach(var orphan in Controller.Nodes.Where(x => x != node && key != null && Equals(GetParentKey(x.Item), key)).ToList()) {
				Controller.Nodes.Remove(orphan);
				node.Nodes.Add(orphan);
			}
		}
		/// <summary>The item's node leaves the tree; its children move to the top level.</summary>
		void RemoveItem(object item) {
			var key = GetKey(item);
			// Looks the node up by key, or through the provider's item lookup when the key is null
			// or not mapped.
			TreeNode node = key != null && nodeByKey.TryGetValue(key, out var n) ? n : Provider.GetNodeByItem(item);
			if(node == null) return;
			if(key != null) nodeByKey.Remove(key);
			// The children are copied out first because the loop below edits node.Nodes.
			var children = node.Nodes.ToList();
			foreach(var child in children) node.Nodes.Remove(child);
			(node.Parent?.Nodes ?? Controller.Nodes).Remove(node);
			// Orphaned children stay at the top level until an item with their parent key is
			// added.
			foreach(var child in children) Controller.Nodes.Add(child);
		}
		protected override void OnItemPropertyChanged(TreeNode node, string propertyName) {
			if(propertyName == Settings.ParentFieldName) {
				var target = ParentNodesOf(node.Item);
				var current = node.Parent?.Nodes ?? Controller.Nodes;
				// No move when the parent is unchanged or when the new parent would be the node
				// itself.
				if(target != current && target.Owner != node) {
					current.Remove(node);
					target.Add(node);
				}
				return;
			}
			base.OnItemPropertyChanged(node, propertyName);
		}
		public override void Dispose() {
			base.Dispose();
			// Handlers are already gone after base.Dispose; this only clears the key map.
			nodeByKey.Clear();
		}
	}
}
