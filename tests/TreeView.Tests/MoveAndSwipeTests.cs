/*
 * Checks that ObservableCollection.Move keeps node state in nested data and reorders siblings in
 * self-referencing data. Also checks that a swipe item declared on a row template raises
 * SwipeItemTap with that row's node.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Maui.TreeView;
using Microsoft.Maui.Controls;
using Xunit;

namespace TreeView.Tests {
	public class MovesAndSwipeRows {
		[Fact]
		public void MoveInNestedDataKeepsTheNodeAttached() {
			var items = T.Nested();
			var tree = T.Tree(items);
			T.Node(tree, "A").IsChecked = true;
			// After A moves behind B, the check state set before the move and the expand done
			// after it both apply to the same node.
			items.Move(0, 1);
			T.Node(tree, "A").IsExpanded = true;
			items[1].Children.Add(new Item("A3"));
			Assert.Equal("B,A,-A1,-A2,-A3", T.Rows(tree));
			Assert.Equal(new object[] { items[1] }, tree.CheckedItems.Cast<object>());
		}
		[Fact]
		public void MoveInFlatDataReordersTheSiblingsAsALoadWould() {
			var flat = new ObservableCollection<Item> { new("A") { Id = 1 }, new("B") { Id = 2 }, new("B1") { Id = 3, ParentId = 2 }, new("B2") { Id = 4, ParentId = 2 } };
			var tree = T.Tree(flat, new SelfReferenceTreeDescription { KeyFieldName = "Id", ParentFieldName = "ParentId", RootValue = 0 });
			tree.ExpandAllNodes();
			// The source goes from [A,B,B1,B2] to [B,B1,B2,A], then to [B,B2,B1,A]. The rows
			// follow that order under each parent.
			flat.Move(0, 3);
			flat.Move(2, 1);
			Assert.Equal("B,-B2,-B1,A", T.Rows(tree));
		}
		[Fact]
		public void RowShowsItsSwipeItemsAndInvokingOneTapsForItsNode() {
			var tree = T.Tree(T.Nested());
			tree.ItemTemplate = new DataTemplate(() => new TreeNodeView { EndSwipeItems = { new TreeNodeSwipeItem { Content = "Delete" } } });
			// The tree's content is a CollectionView whose item template makes one SwipeView per
			// row. The TreeNodeView's EndSwipeItems appear as its RightItems.
			var row = (SwipeView)((CollectionView)tree.Content).ItemTemplate.CreateContent();
			row.BindingContext = T.Node(tree, "B");
			TreeNodeSwipeItemEventArgs args = null;
			tree.SwipeItemTap += (s, e) => args = e;
			((SwipeItemView)row.RightItems[0]).OnInvoked();
			Assert.Same(T.Node(tree, "B"), args.Node);
		}
	}
}
