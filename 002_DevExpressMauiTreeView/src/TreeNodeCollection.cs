/*
 * Holds the child nodes of one tree node for a tree view and keeps the owner and data provider in
 * step with changes to that list. Its visible-node searches walk the tree depth-first and enter
 * only expanded branches. Adding a node refreshes the owner's recursive check state. Removing a
 * node also clears it from the checked-items and selected-item connectors. The explicit interface
 * members cast base nodes to TreeNode and forward to the typed members.
 */
using DevExpress.Data.TreeList;
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Maui.TreeView.Internal;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.TreeView {
    public class TreeNodeCollection : TreeListNodeCollectionBase<TreeNode>, ITreeListNodeCollection, IEnumerable {
        public TreeNodeCollection(TreeNode owner) :base(owner){
        }

        protected internal TreeNode Owner
        {
            get { return OwnerCore; }
        }

        protected TreeListDataController Controller
        {
            get
            {
                // The cast throws if the controller is some other type.
                return (TreeListDataController)base.Controller;
            }
        }

        /// <summary>
        /// This is null when no controller is attached, and then the removal step below skips both
        /// deselect calls.
        /// </summary>
        TreeListDataProvider? DataProvider => Controller?.DataProvider;

        /// <summary>
        /// Scans children in order and returns the first visible one; for an invisible child it
        /// looks inside only if expanded. For example, with children [A hidden and collapsed, B
        /// hidden and expanded with visible child B1, C visible], the result is B1. Returns null if
        /// nothing is found.
        /// </summary>
        protected internal TreeNode GetFirstVisible() {
            for(int i = 0; i < this.Count; i++) {
                TreeNode result = null;
                if(this[i].IsVisible)
                    return this[i];
                if(this[i].IsExpanded)
                    result = this[i].Nodes.GetFirstVisible();
                if(result != null)
                    return result;
            }
            return null;
        }

        protected internal TreeNode GetLastVisible() {
            // Works like GetFirstVisible but scans children from last to first. Each node is still
            // tested before its own descendants, so a visible child is returned without looking
            // into its children.
            for(int i = this.Count - 1; i >= 0; i--) {
                TreeNode result = null;
                if(this[i].IsVisible)
                    return this[i];
                if(this[i].IsExpanded)
                    result = this[i].Nodes.GetLastVisible();
                if(result != null)
                    return result;
            }
            return null;
        }

        protected override void InitializeNode(TreeNode currentNode, TreeNode owner) {
            base.InitializeNode(currentNode, owner);
        }

        protected override void RemoveItem(int index) {
            base.RemoveItem(index);
        }

        protected override void OnChanged(TreeNode node, NodeChangeType changeType) {
            // The base handling runs before the owner's state and the selection are updated.
            base.OnChanged(node, changeType);
            switch(changeType) {
                case NodeChangeType.Add:
                    Owner?.UpdateRecursiveCheckState();
                    break;
                case NodeChangeType.Remove:
                    Owner?.UpdateRecursiveCheckState();
                    // Deselecting from both connectors stops a removed node from staying checked
                    // or selected.
                    DataProvider?.CheckedItemsConnector.Deselect(node.SelectionObject, true, true);
                    DataProvider?.SelectedItemConnector.Deselect(node.SelectionObject, true, true);
                    break;
            }
            // This is raised for every change type, not only for Add and Remove.
            Owner?.RaiseHasVisibleChildrenChanged();
        }

        #region ITreeListNodeCollection Members

        /// <summary>
        /// Each interface member forwards to the typed member. The node cast throws if it is not a
        /// TreeNode.
        /// </summary>
        void ITreeListNodeCollection.Add(TreeListNodeBase node) {
            Add((TreeNode)node);
        }

        void ITreeListNodeCollection.AddInternal(TreeListNodeBase node) {
            AddInternal((TreeNode)node);
        }

        void ITreeListNodeCollection.Clear() {
            Clear();
        }

        int ITreeListNodeCollection.IndexOf(TreeListNodeBase node) {
            return IndexOf((TreeNode)node);
        }

        void ITreeListNodeCollection.Insert(int index, TreeListNodeBase node) {
            Insert(index, (TreeNode)node);
        }

        void ITreeListNodeCollection.Remove(TreeListNodeBase node) {
            Remove((TreeNode)node);
        }

        void ITreeListNodeCollection.RemoveInternal(TreeListNodeBase node) {
            RemoveInternal((TreeNode)node);
        }

        void ITreeListNodeCollection.SortNodes(IComparer<TreeListNodeBase> comparer) {
            SortNodes(comparer);
        }

        TreeListNodeBase ITreeListNodeCollection.this[int index] {
            get { return this[index]; }
        }

        int ITreeListNodeCollection.Count {
            get { return Count; }
        }

        TreeListNodeBase ITreeListNodeCollection.FindNodeById(int id) {
            return FindNodeById(id);
        }

        void ITreeListNodeCollection.OnNodeIdChanged(TreeListNodeBase node, int oldId, int newId) {
            OnNodeIdChanged((TreeNode)node, oldId, newId);
        }

        void ITreeListNodeCollection.UpdateIndices() {
            UpdateIndices();
        }

        /// <summary>
        /// MinID and MaxID return the base collection's minID and maxID fields as they are.
        /// </summary>
        int ITreeListNodeCollection.MinID {
            get { return minID; }
        }

        int ITreeListNodeCollection.MaxID {
            get { return maxID; }
        }

        #endregion
        
    }
}
