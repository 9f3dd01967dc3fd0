/*
 * Event argument types for tree view events. Internal constructors mean only the tree view code
 * creates them, and Set and Clear let an instance be refilled with another node.
 */
using System.ComponentModel;

namespace DevExpress.Maui.TreeView {
    public class TreeNodeEventArgs : System.EventArgs {
        public TreeNode? Node { get; private set; }
        internal TreeNodeEventArgs() {}
        internal TreeNodeEventArgs(TreeNode node) {
            Node = node;
        }
        internal void Set(TreeNode node) {
            Node = node;
        }
        internal void Clear() {
            Node = null;
        }
    }
    public class TreeNodeCancelEventArgs : CancelEventArgs {
        public TreeNode? Node { get; private set; }
        internal TreeNodeCancelEventArgs() {}
        internal TreeNodeCancelEventArgs(TreeNode node) {
            Node = node;
        }
        internal void Set(TreeNode node) {
            Node = node;
        }
        internal void Clear() {
            // Clearing also resets Cancel, so a refilled instance does not carry over a
            // cancellation from its previous use.
            Node = null;
            Cancel = false;
        }
    }
    public class TreeNodeCheckBoxStateChangedEventArgs : TreeNodeEventArgs {
        public bool? OldState { get; }
        public bool? NewState { get; }
        /// <summary>
        /// NewState is read from node.IsChecked at construction time, so this must be created after
        /// the node's state has changed, with oldState holding the value from before.
        /// </summary>
        internal TreeNodeCheckBoxStateChangedEventArgs(TreeNode node, bool? oldState) : base(node) {
            OldState = oldState;
            NewState = node.IsChecked;
        }
    }
    public class TreeNodeSwipeItemEventArgs : TreeNodeEventArgs {
        public TreeNodeSwipeItem SwipeItem { get; }
        /// <summary>
        /// Carries the swipe item that was tapped along with the node it belongs to.
        /// </summary>
        internal TreeNodeSwipeItemEventArgs(TreeNode node, TreeNodeSwipeItem swipeItem) : base(node) {
            SwipeItem = swipeItem;
        }
    }
    public class TreeNodeSwipeItemCancelEventArgs : TreeNodeCancelEventArgs {
        public TreeNodeSwipeItem SwipeItem { get; }
        internal TreeNodeSwipeItemCancelEventArgs(TreeNode node, TreeNodeSwipeItem swipeItem) : base(node) {
            SwipeItem = swipeItem;
        }
    }
    public class TreeViewScrolledEventArgs : System.EventArgs {
        public double Delta { get; private set; }
        public double Offset { get; private set; }
        public int FirstVisibleIndex { get; private set; }
        public int LastVisibleIndex { get; private set; }
        public double ViewportHeight { get; private set; }
        public double ExtentHeight { get; private set; }

        internal TreeViewScrolledEventArgs() {}
        /// <summary>
        /// The viewportSize and extentSize parameters land in ViewportHeight and ExtentHeight; each
        /// call overwrites all six values.
        /// </summary>
        internal void Set(double delta, double offset, int firstVisibleIndex, int lastVisibleIndex, double viewportSize, double extentSize) {
            Delta = delta;
            Offset = offset;
            FirstVisibleIndex = firstVisibleIndex;
            LastVisibleIndex = lastVisibleIndex;
            ViewportHeight = viewportSize;
            ExtentHeight = extentSize;
        }
    }
}
