using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Maui.TreeView.Internal {
	/// <summary>
	/// Walks nodes depth first, each node before its children. Started from a node, the node itself
	/// comes first. visibleOnly walks only into expanded nodes and yields only nodes that pass the
	/// filter; skipFilteredNodes yields only nodes that pass the filter but walks into all;
	/// forceLoadChildNodes loads a node's children before walking into it.
	/// </summary>
	public class TreeListNodeIterator : IEnumerable<TreeNode> {
		readonly TreeNode startNode;
		readonly TreeNodeCollection startNodes;
		readonly bool visibleOnly;
		readonly bool onlyExpanded;
		readonly bool skipFilteredNodes;
		readonly bool forceLoadChildNodes;

		public TreeListNodeIterator(TreeNodeCollection nodes, bool visibleOnly, bool skipFilteredNodes, bool forceLoadChildNodes)
			: this(null, nodes, visibleOnly, visibleOnly, skipFilteredNodes, forceLoadChildNodes) { }
		public TreeListNodeIterator(TreeNode node, bool visibleOnly, bool skipFilteredNodes, bool forceLoadChildNodes)
			: this(node, null, visibleOnly, visibleOnly, skipFilteredNodes, forceLoadChildNodes) { }
		public TreeListNodeIterator(TreeNode node, bool onlyExpanded)
			: this(node, null, false, onlyExpanded, false, false) { }
		public TreeListNodeIterator(TreeNodeCollection nodes, bool onlyExpanded)
			: this(null, nodes, false, onlyExpanded, false, false) { }
		public TreeListNodeIterator(TreeNode node)
			: this(node, null, false, false, false, false) { }
		TreeListNodeIterator(TreeNode node, TreeNodeCollection nodes, bool visibleOnly, bool onlyExpanded, bool skipFilteredNodes, bool forceLoadChildNodes) {
			this.startNode = node;
			this.startNodes = nodes;
			this.visibleOnly = visibleOnly;
			this.onlyExpanded = onlyExpanded;
			this.skipFilteredNodes = skipFilteredNodes;
			this.forceLoadChildNodes = forceLoadChildNodes;
		}
		public IEnumerator<TreeNode> GetEnumerator() {
			var stack = new Stack<TreeNode>();
			if(startNode != null)
				stack.Push(startNode);
			else if(startNodes != null)
				PushChildren(stack, startNodes);
			while(stack.Count > 0) {
				TreeNode node = stack.Pop();
				if(forceLoadChildNodes && node.Controller != null)
					node.LoadChildNodes();
				if(node.IsVisible || !(visibleOnly || skipFilteredNodes))
					yield return node;
				if(node.HasChildren && (!onlyExpanded || node.IsExpanded))
					PushChildren(stack, node.Nodes);
			}
		}
		static void PushChildren(Stack<TreeNode> stack, TreeNodeCollection nodes) {
			for(int i = nodes.Count - 1; i >= 0; i--)
				stack.Push(nodes[i]);
		}
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
