/*
 * Binds a DXTreeView to three root Folder objects whose nested Children collections give the
 * hierarchy. It then expands, checks, edits and reorders the source collections and applies a
 * filter, calling the local Print after each step to list the visible nodes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Maui.TreeView;

// Fills a tree view with nested folders, expands and checks nodes, and prints the visible tree
// after each step: "[x]" checked, "[ ]" unchecked, "[-]" partly checked, "+"/"-" collapsed/expanded.
var documents = new Folder("Documents", new Folder("Letters", new Folder("2024"), new Folder("2025")), new Folder("Invoices"));
var pictures = new Folder("Pictures", new Folder("Holidays"));
var folders = new ObservableCollection<Folder> { documents, pictures, new Folder("Music") };

// ChildNodeFieldName is given with nameof, so it always names the Children property of Folder.
var tree = new DXTreeView {
	TreeDescription = new HierarchyTreeDescription { ChildNodeFieldName = nameof(Folder.Children) },
	ShowCheckBoxes = true,
	AllowRecursiveNodeChecking = true,
};
tree.ItemsSource = folders;
// Writes a line for each node expanded in the steps below, ahead of that step's printout.
tree.NodeExpanded += (s, e) => Console.WriteLine($"  (expanded {e.Node.Item})");
Print("Loaded");

tree.GetNodeByItem(documents).IsExpanded = true;
tree.GetNodeByItem(documents.Children[0]).IsExpanded = true;
Print("Documents and Letters expanded");

tree.GetNodeByItem(documents.Children[0]).IsChecked = true;
Print("Letters checked (its subfolders follow, Documents is partly checked)");

documents.Children.Add(new Folder("Taxes"));
Print("Taxes added to the source collection");
// Move(0, 2) takes Documents from index 0 to index 2, so the roots become Pictures, Music,
// Documents.
folders.Move(0, 2);
Print("Documents moved below Music in the source collection (still expanded and checked)");

tree.FilterCriteria = CriteriaOperator.FromPredicate<Folder>(f => f.Name.StartsWith("2"));
Print("Filtered to names starting with 2");
// The filter is removed before CheckedItems is read.
tree.FilterCriteria = null;

Console.WriteLine("Checked items: " + string.Join(", ", tree.CheckedItems.Cast<Folder>().Select(f => f.Name)));

void Print(string title) {
	Console.WriteLine(title + ":");
	// Only visible nodes are counted, so children of a collapsed node are skipped.
	for(int i = 0; i < tree.VisibleNodeCount; i++) {
		TreeNode node = tree.GetNodeByVisibleIndex(i);
		// IsChecked is a nullable bool; null is the partly checked state.
		string box = node.IsChecked switch { true => "[x]", false => "[ ]", null => "[-]" };
		string arrow = node.HasChildren ? (node.IsExpanded ? "- " : "+ ") : "  ";
		Console.WriteLine($"  {new string(' ', node.VisibleLevel * 4)}{arrow}{box} {node.Item}");
	}
}

class Folder {
	/// <summary>
	/// The params array is copied into an ObservableCollection, so later Add and Move calls on
	/// Children raise collection-change notifications.
	/// </summary>
	public Folder(string name, params Folder[] children) { Name = name; Children = new ObservableCollection<Folder>(children); }
	public string Name { get; }
	public ObservableCollection<Folder> Children { get; }
	public override string ToString() => Name;
}
