/*
 * Exercises DXTreeView over a small observable Item hierarchy. The helper T builds a tree, lists
 * the visible rows with one dash per visible level, and finds a node by item name among the
 * flattened nodes, including collapsed ones such as A1a. The checks cover display, indentation,
 * expand and collapse with their events, check boxes, selection, filtering, sorting, swipe taps
 * and edits to the source collections. Several of them depend on Item raising PropertyChanged for
 * Name and Done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.TreeView;
using Xunit;
using ISwipeItem = DevExpress.Maui.CollectionView.Internal.ISwipeItem;

namespace TreeView.Tests {
	/// <summary>
	/// Only Name and Done raise PropertyChanged. Id and ParentId are plain values set once for the
	/// self-reference checks. ToString returns the name, which both Rows and Node compare against.
	/// </summary>
	public class Item : INotifyPropertyChanged {
		string name; bool done;
		public Item(string name, params Item[] children) { this.name = name; Children = new ObservableCollection<Item>(children); }
		public string Name { get => name; set { name = value; Raise(); } }
		public bool Done { get => done; set { done = value; Raise(); } }
		public int Id { get; set; }
		public int ParentId { get; set; }
		public ObservableCollection<Item> Children { get; }
		public event PropertyChangedEventHandler PropertyChanged;
		void Raise([CallerMemberName] string p = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
		public override string ToString() => name;
	}

	static class T {
		/// <summary>
		/// The main loop is installed once, before any helper on T builds or reads a tree.
		/// </summary>
		static T() { MauiHost.MainLoop.Install(); }
		/// <summary>A1 and A2 under A; A1a under A1; B alone.</summary>
		public static ObservableCollection<Item> Nested() =>
			new() { new Item("A", new Item("A1", new Item("A1a")), new Item("A2")), new Item("B") };
		public static DXTreeView Tree(IEnumerable source, TreeDescriptionBase description = null) {
			// The default description reads children from the Children property, and it is
			// assigned before ItemsSource so the source is loaded with it.
			var tree = new DXTreeView { TreeDescription = description ?? new HierarchyTreeDescription { ChildNodeFieldName = "Children" } };
			tree.ItemsSource = source;
			return tree;
		}
		/// <summary>The shown rows, each prefixed with one dash per visible level.</summary>
		public static string Rows(DXTreeView tree) => string.Join(",", Enumerable.Range(0, tree.VisibleNodeCount)
			.Select(i => tree.GetNodeByVisibleIndex(i)).Select(n => new string('-', n.VisibleLevel) + n.Item));
		/// <summary>
		/// First throws when no node has the name, and the first match is used when names repeat.
		/// </summary>
		public static TreeNode Node(DXTreeView tree, string name) =>
			tree.DataProvider.FlattenNodes(false, false, false).First(n => n.Item.ToString() == name);
	}

	public class ShowData {
		[Fact]
		public void NestedDataShowsTopLevelThenChildrenOnExpand() {
			var tree = T.Tree(T.Nested());
			Assert.Equal("A,B", T.Rows(tree));
			T.Node(tree, "A").IsExpanded = true;
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
			// TotalNodeCount counts all five items, including collapsed A1 and A1a, while only the
			// visible ones are in the rows.
			Assert.Equal(5, tree.TotalNodeCount);
		}
		[Fact]
		public void ChildNodeSelectorGivesTheChildren() {
			// The selector hands back each Item's Children directly instead of naming a field.
			var tree = T.Tree(T.Nested(), new HierarchyTreeDescription { ChildNodeSelector = new ChildNodeSelector(x => ((Item)x).Children) });
			tree.ExpandAllNodes();
			Assert.Equal("A,-A1,--A1a,-A2,B", T.Rows(tree));
		}
		[Fact]
		public void SelfReferencingDataBuildsTheHierarchy() {
			var flat = new ObservableCollection<Item> {
				new("A") { Id = 1 }, new("A1") { Id = 2, ParentId = 1 }, new("A1a") { Id = 3, ParentId = 2 }, new("B") { Id = 4 }, new("Lost") { Id = 5, ParentId = 99 } };
			var tree = T.Tree(flat, new SelfReferenceTreeDescription { KeyFieldName = "Id", ParentFieldName = "ParentId", RootValue = "0" });
			tree.ExpandAllNodes();
			// The root value given as text still matches the numeric parent field; an item whose parent is missing is top-level.
			Assert.Equal("A,-A1,--A1a,B,Lost", T.Rows(tree));
			// ExpandAllNodes runs again because B had no children at the first call, and B1 only
			// shows once B is expanded.
			flat.Add(new Item("B1") { Id = 6, ParentId = 4 });
			tree.ExpandAllNodes();
			Assert.Equal("A,-A1,--A1a,B,-B1,Lost", T.Rows(tree));
		}
		[Fact]
		public void UnboundNodesAddedBeforeAndAfterAttaching() {
			var tree = new DXTreeView();
			var root = new TreeNode("root");
			root.Nodes.Add(new TreeNode("child"));
			tree.Nodes.Add(root);
			// The late child is added after root is expanded and shows at once. GetNodeByItem
			// finds the unbound node by its content.
			root.IsExpanded = true;
			root.Nodes.Add(new TreeNode("late"));
			Assert.Equal("root,-child,-late", T.Rows(tree));
			Assert.Same(root, tree.GetNodeByItem("root"));
		}
	}

	public class Rows {
		[Fact]
		public void RowIsIndentedByVisibleLevel() {
			var tree = T.Tree(T.Nested());
			// With an indent of 30, A1a at visible level 2 measures 60 wider than A at level 0.
			tree.LevelIndent = 30;
			tree.ExpandAllNodes();
			double Width(string name) => new TreeNodeView { BindingContext = T.Node(tree, name) }.Measure(400, 100).Width;
			Assert.Equal(60, Width("A1a") - Width("A"));
			// In Nodes mode A1 is filtered out, so A1a sits at visible level 1 under A and the
			// difference drops to 30.
			tree.FilterMode = TreeDataFilterMode.Nodes;
			tree.FilterCriteria = CriteriaOperator.FromPredicate<Item>(x => x.Name != "A1");
			Assert.Equal(30, Width("A1a") - Width("A"));
		}
		[Fact]
		public void LeafRowIsMeasuredAgainWhenItGainsAChild() {
			var items = T.Nested();
			var tree = T.Tree(items);
			var row = new TreeNodeView { BindingContext = T.Node(tree, "B") };
			// The row is measured first, so any later invalidation is counted.
			row.Measure(400, 100);
			int invalidated = 0;
			row.MeasureInvalidated += (s, e) => invalidated++;
			// B gains its first child, so its row is measured again.
			items[1].Children.Add(new Item("B1"));
			Assert.True(invalidated > 0);
		}
	}

	public class ExpandCollapse {
		/// <summary>
		/// Exposes the protected OnTap so the tap can be simulated.
		/// </summary>
		class TapButton : TreeNodeExpandButton { public void Tap() => OnTap(this, new DXTapEventArgs()); }
		[Fact]
		public void ExpandButtonTapTogglesTheNode() {
			var tree = T.Tree(T.Nested());
			// Hidden, so the arrow turns without an animation (no animation host here).
			var button = new TapButton { BindIsVisible = false, IsVisible = false, BindingContext = T.Node(tree, "A") };
			button.Tap();
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
			Assert.True(button.IsChecked);
			// The arrow turns to 90 degrees while the node is expanded.
			Assert.Equal(90, ((Microsoft.Maui.Controls.View)button.Content).Rotation);
			button.Tap();
			Assert.Equal("A,B", T.Rows(tree));
		}
		[Fact]
		public void NodeWithHiddenExpandButtonIsNotExpandedByTap() {
			var tree = T.Tree(T.Nested());
			// With taps on the node set to expand it, only the hidden expand button keeps A
			// collapsed.
			tree.ExpandActionTarget = TreeNodeExpandActionTarget.Node;
			T.Node(tree, "A").IsExpandButtonVisible = false;
			tree.OnNodeTap(T.Node(tree, "A"));
			Assert.Equal("A,B", T.Rows(tree));
		}
		[Fact]
		public void ExpandingCanBeCancelledAndEventsReportTheNode() {
			var tree = T.Tree(T.Nested());
			var log = new List<string>();
			// Expanding is cancelled only for A1, so A1a stays hidden.
			tree.NodeExpanding += (s, e) => { log.Add("expanding " + e.Node.Item); e.Cancel = e.Node.Item.ToString() == "A1"; };
			tree.NodeExpanded += (s, e) => log.Add("expanded " + e.Node.Item);
			tree.NodeCollapsing += (s, e) => log.Add("collapsing " + e.Node.Item);
			tree.NodeCollapsed += (s, e) => log.Add("collapsed " + e.Node.Item);
			tree.ExpandAllNodes();
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
			T.Node(tree, "A").IsExpanded = false;
			// A2 and B have no children and raise nothing. The cancelled A1 gets no expanded
			// entry, and collapsing A logs only A.
			Assert.Equal(new[] { "expanding A", "expanded A", "expanding A1", "collapsing A", "collapsed A" }, log);
		}
		[Fact]
		public void ExpandToLevelExpandsOnlyUpperLevels() {
			var tree = T.Tree(T.Nested());
			// A is expanded but A1 is not, so A1a stays hidden.
			tree.ExpandToLevel(1);
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
		}
	}

	public class CheckBoxes {
		[Fact]
		public void CheckingANodeFillsCheckedItemsAndRaisesTheEvent() {
			var items = T.Nested();
			var tree = T.Tree(items);
			tree.ShowCheckBoxes = true;
			bool? seen = null;
			tree.CheckBoxStateChanged += (s, e) => seen = e.NewState;
			T.Node(tree, "B").IsChecked = true;
			Assert.True(seen);
			Assert.Equal(new object[] { items[1] }, tree.CheckedItems.Cast<object>());
			// Removing B from the source also drops it from CheckedItems.
			items.RemoveAt(1);
			Assert.Empty(tree.CheckedItems);
		}
		[Fact]
		public void CheckBoxTapChecksItsNode() {
			var tree = T.Tree(T.Nested());
			tree.ShowCheckBoxes = true;
			var box = new TreeNodeCheckBox { BindingContext = T.Node(tree, "B") };
			// Setting the box checks the node, and unchecking the node clears the box, so the link
			// works both ways.
			box.IsChecked = true;
			Assert.True(T.Node(tree, "B").IsChecked);
			T.Node(tree, "B").IsChecked = false;
			Assert.False(box.IsChecked);
		}
		[Fact]
		public void RecursiveCheckingSpreadsDownAndUp() {
			var tree = T.Tree(T.Nested());
			tree.AllowRecursiveNodeChecking = true;
			// Checking A checks every descendant, down to A1a.
			T.Node(tree, "A").IsChecked = true;
			Assert.True(T.Node(tree, "A1a").IsChecked);
			T.Node(tree, "A2").IsChecked = false;
			// With A1 checked and A2 unchecked, A becomes indeterminate (null). Checking A2 again
			// makes every child checked, so A returns to true.
			Assert.Null(T.Node(tree, "A").IsChecked);
			Assert.True(T.Node(tree, "A1").IsChecked);
			T.Node(tree, "A2").IsChecked = true;
			Assert.True(T.Node(tree, "A").IsChecked);
		}
		[Fact]
		public void CheckBoxFieldIsReadAndWritten() {
			var items = T.Nested();
			items[1].Done = true;
			// The field name is set before ItemsSource, so B's Done value loads as its check
			// state. Checking A writes true back into Done.
			var tree = new DXTreeView { CheckBoxFieldName = "Done", TreeDescription = new HierarchyTreeDescription { ChildNodeFieldName = "Children" } };
			tree.ItemsSource = items;
			Assert.True(T.Node(tree, "B").IsChecked);
			Assert.Contains(items[1], tree.CheckedItems.Cast<object>());
			T.Node(tree, "A").IsChecked = true;
			Assert.True(items[0].Done);
		}
		[Fact]
		public void AssignedCheckedItemsCheckTheirNodes() {
			var items = T.Nested();
			var tree = T.Tree(items);
			// Both the assigned collection and items added to it later check their nodes.
			tree.CheckedItems = new ObservableCollection<object> { items[0] };
			Assert.True(T.Node(tree, "A").IsChecked);
			tree.CheckedItems.Add(items[1]);
			Assert.True(T.Node(tree, "B").IsChecked);
		}
	}

	public class Selection {
		[Fact]
		public void TapSelectsTheItemAndRaisesEvents() {
			var items = T.Nested();
			var tree = T.Tree(items);
			var log = new List<string>();
			// Selecting B is cancelled. OldItem null prints as empty text in the log.
			tree.SelectedItemChanging += (s, e) => { log.Add($"changing {e.OldItem}>{e.NewItem}"); e.Cancel = e.NewItem?.ToString() == "B"; };
			tree.SelectedItemChanged += (s, e) => log.Add($"changed {e.OldItem}>{e.NewItem}");
			tree.OnNodeTap(T.Node(tree, "A"));
			Assert.Same(items[0], tree.SelectedItem);
			Assert.True(T.Node(tree, "A").IsSelected);
			tree.OnNodeTap(T.Node(tree, "B"));
			Assert.Same(items[0], tree.SelectedItem);
			tree.OnNodeTap(T.Node(tree, "A"));
			Assert.Same(items[0], tree.SelectedItem);
			// Tapping A the second time, when A is already selected, raises no events. The
			// cancelled B gets no changed entry.
			Assert.Equal(new[] { "changing >A", "changed >A", "changing A>B" }, log);
		}
		[Fact]
		public void SelectedItemSetInCodeMarksTheNode() {
			var items = T.Nested();
			var tree = T.Tree(items);
			tree.SelectedItem = items[1];
			Assert.True(T.Node(tree, "B").IsSelected);
			// Setting SelectedItem to null clears the node's selection.
			tree.SelectedItem = null;
			Assert.False(T.Node(tree, "B").IsSelected);
		}
	}

	public class Filtering {
		[Theory]
		[InlineData(TreeDataFilterMode.Nodes, "A1", "A1")]
		[InlineData(TreeDataFilterMode.ParentBranch, "A1", "A,-A1")]
		[InlineData(TreeDataFilterMode.EntireBranch, "A1", "A,-A1,--A1a")]
		[InlineData(TreeDataFilterMode.ParentBranch, "none", "")]
		public void FilterModesChooseTheShownNodes(TreeDataFilterMode mode, string name, string rows) {
			var tree = T.Tree(T.Nested());
			tree.FilterMode = mode;
			tree.FilterCriteria = CriteriaOperator.FromPredicate<Item>(x => x.Name == name);
			Assert.Equal(rows, T.Rows(tree));
		}
		[Fact]
		public void ClearingTheFilterRestoresTheExpandState() {
			var tree = T.Tree(T.Nested());
			tree.FilterCriteria = CriteriaOperator.FromPredicate<Item>(x => x.Name == "A1a");
			// The match shows with its ancestors expanded. Clearing the filter returns to A
			// collapsed.
			Assert.Equal("A,-A1,--A1a", T.Rows(tree));
			tree.FilterCriteria = null;
			Assert.Equal("A,B", T.Rows(tree));
		}
		[Fact]
		public void EditedItemIsFilteredAgain() {
			var items = T.Nested();
			var tree = T.Tree(items);
			tree.FilterCriteria = CriteriaOperator.FromPredicate<Item>(x => x.Name.StartsWith("B"));
			// Renaming A raises PropertyChanged, so the item is filtered again. Its children still
			// don't match, so Bx shows without them.
			items[0].Name = "Bx";
			Assert.Equal("Bx,B", T.Rows(tree));
		}
	}

	public class Sorting {
		[Fact]
		public void SortDescriptionOrdersEveryLevelAndRemovingItRestoresTheOrder() {
			var tree = T.Tree(T.Nested());
			// Only A is expanded, so A1's child stays hidden in every order.
			tree.ExpandToLevel(1);
			var sort = new TreeViewSortDescription { FieldName = "Name", SortOrder = DataSortOrder.Descending };
			tree.SortDescriptions.Add(sort);
			// Descending order applies to the top level and to A's children.
			Assert.Equal("B,A,-A2,-A1", T.Rows(tree));
			// Changing SortOrder on the description already added re-sorts without adding it
			// again.
			sort.SortOrder = DataSortOrder.Ascending;
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
			tree.SortDescriptions.Clear();
			// A sort on a field Item doesn't have leaves the source order.
			tree.SortDescriptions.Add(new TreeViewSortDescription { FieldName = "NoSuchField" });
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
		}
	}

	public class SwipeAndLookup {
		[Fact]
		public void SwipeItemTapReachesTheTreeView() {
			var tree = T.Tree(T.Nested());
			var node = T.Node(tree, "B");
			var swipe = new TreeNodeSwipeItem { BindingContext = node };
			TreeNodeSwipeItemEventArgs args = null;
			tree.SwipeItemTap += (s, e) => args = e;
			((ISwipeItem)swipe).DoTap(node.NodeHandle, node.Item);
			Assert.Same(node, args.Node);
			Assert.Same(swipe, args.SwipeItem);
		}
	}

	public class SourceChanges {
		[Fact]
		public void AddsAndRemovesInNestedCollectionsShowInTheTree() {
			var items = T.Nested();
			var tree = T.Tree(items);
			int counted = 0;
			tree.VisibleNodeCountChanged += (s, e) => counted++;
			T.Node(tree, "A").IsExpanded = true;
			items[0].Children.Insert(1, new Item("A1b"));
			items.Insert(0, new Item("Z"));
			Assert.Equal("Z,A,-A1,-A1b,-A2,B", T.Rows(tree));
			// After Z is inserted, index 1 holds A, so this removes A1. The next line removes B,
			// now at index 2.
			items[0 + 1].Children.RemoveAt(0);
			items.RemoveAt(2);
			Assert.Equal("Z,A,-A1b,-A2", T.Rows(tree));
			Assert.Null(tree.GetNodeByItem("B"));
			// The expand and the inserts each change the visible count, so at least three changes
			// are seen.
			Assert.True(counted >= 3);
		}
		[Fact]
		public void RefreshKeepsTheExpandState() {
			var items = T.Nested();
			var tree = T.Tree(items);
			T.Node(tree, "A").IsExpanded = true;
			// A1b goes under A1, which is collapsed. RefreshData keeps A expanded and A1
			// collapsed, so A1b stays hidden.
			items[0].Children[0].Children.Add(new Item("A1b"));
			tree.RefreshData();
			Assert.Equal("A,-A1,-A2,B", T.Rows(tree));
		}
		[Fact]
		public void OnDemandPopulationLoadsOneLevelAheadOfExpandedNodes() {
			var tree = new DXTreeView { NodePopulationMode = TreeNodePopulationMode.OnDemand, TreeDescription = new HierarchyTreeDescription { ChildNodeFieldName = "Children" } };
			tree.ItemsSource = T.Nested();
			// On demand, A, B and A's children A1 and A2 are loaded. A1a is added once A is
			// expanded, bringing the total to 5.
			Assert.Equal(4, tree.TotalNodeCount);
			T.Node(tree, "A").IsExpanded = true;
			Assert.Equal(5, tree.TotalNodeCount);
		}
		[Fact]
		public void ReplacingItemsSourceRebuildsTheNodes() {
			var tree = T.Tree(T.Nested());
			// A new source replaces every node, and a null source leaves no rows.
			tree.ItemsSource = new[] { new Item("Q") };
			Assert.Equal("Q", T.Rows(tree));
			tree.ItemsSource = null;
			Assert.Equal("", T.Rows(tree));
		}
	}
}
