/*
 * Keeps a snapshot of each node's expanded, checked and selected state, keyed by the node's item,
 * so the state can be put back after the tree is rebuilt. Two Locker instances pair save and
 * restore calls, one for node state and one for focus. A save takes the lock, and the matching
 * restore releases it and acts only when the locker reports unlocked. Passing suppressLocker skips
 * this pairing. A restore uses up the snapshot by clearing it, and UpdateNodeExpandState edits a
 * snapshot that is still pending.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.TreeView.Internal {
	/// <summary>Manages state of expanded tree nodes of the <see cref="DevExpress.Maui.TreeView.TreeListView"/>.</summary>
	public class TreeListNodesState {
#pragma warning disable DX0003
		Locker currentFocusLocker = new Locker();
		Locker nodesStateLocker = new Locker();

		public TreeListNodesState(TreeListDataProvider provider) {
			this.DataProvider = provider;
			NodesState = new Dictionary<object, TreeListNodeState>();
		}
		/// <summary>
		/// This is always empty, so GetKey uses the node's item itself as the dictionary key.
		/// </summary>
		protected string KeyProperty { get { return string.Empty; } }
		protected TreeListDataProvider DataProvider { get; private set; }
		protected Dictionary<object, TreeListNodeState> NodesState { get; private set; }
		public object CurrentItem { get; private set; }
		public TreeNode CurrentNode { get; private set; }
		public int CurrentRowHandle { get; private set; }
		public void ClearState() {
			ClearNodesState();
			ClearCurrentFocus();
		}
		/// <summary>
		/// Drops any pending snapshot: both lockers are released and the state is cleared, so a
		/// later restore finds nothing to apply.
		/// </summary>
		public void CancelCurrentNodesState() {
			nodesStateLocker.Unlock();
			currentFocusLocker.Unlock();
			ClearState();
		}
		protected void ClearNodesState() {
			NodesState.Clear();
		}
		protected void ClearCurrentFocus() {
			CurrentItem = null;
			CurrentNode = null;
			// int.MinValue marks that no row handle is stored.
			CurrentRowHandle = int.MinValue;
		}
		internal void LockSaveNodesState() {
			currentFocusLocker.Lock();
			nodesStateLocker.Lock();
		}
		internal void UnlockSaveNodesState() {
			currentFocusLocker.Unlock();
			nodesStateLocker.Unlock();
		}
		/// <param name="suppressLocker"> A <see cref="System.Boolean"/> value. </param>
		public bool SaveCurrentFocus(bool suppressLocker = false) {
			// If the lock is already held, nothing is saved and false is returned. Lock is still
			// called, so the matching RestoreCurrentFocus has a lock to release.
			if(suppressLocker || !currentFocusLocker.IsLocked) {
				SaveCurrentFocusCore();
				// With suppressLocker, the save runs without taking the lock, so no restore is
				// needed to balance it.
				if(!suppressLocker)
					currentFocusLocker.Lock();
				return true;
			}
			currentFocusLocker.Lock();
			return false;
		}
		protected virtual void SaveCurrentFocusCore() { }
		public void RestoreCurrentFocus() {
			currentFocusLocker.Unlock();
			// Unlock first, then restore only if the locker now reports unlocked.
			currentFocusLocker.DoIfNotLocked(() => RestoreCurrentFocusCore());
		}
		protected virtual void RestoreCurrentFocusCore() { }

		/// <param name="suppressLocker"> A <see cref="System.Boolean"/> value. </param>
		/// <param name="statesToStore"> A <see cref="DevExpress.Maui.TreeView.Internal.TreeListNodesState.StatesToStore"/> value. </param>
		public bool SaveNodesState(bool suppressLocker = false, StatesToStore statesToStore = StatesToStore.All) {
			if(suppressLocker || !nodesStateLocker.IsLocked) {
				SaveNodesStateCore(statesToStore);
				if(!suppressLocker)
					nodesStateLocker.Lock();
				return true;
			}
			nodesStateLocker.Lock();
			return false;
		}
		protected virtual object GetKey(TreeNode node) {
			return string.IsNullOrEmpty(KeyProperty) ? node.Item : DataProvider.Controller.DataHelper.GetValue(node.Item, KeyProperty);
		}
		protected virtual void SaveNodesStateCore(StatesToStore statesToStore) {
			// Each save starts from an empty dictionary, so no entries from an earlier save
			// remain.
			ClearNodesState();
			foreach(TreeNode n in new TreeListNodeIterator(DataProvider.Nodes, false, false, false)) {
				object key = GetKey(n);
				// Nodes with a null key are not stored. If two nodes share a key, only the first
				// node visited is kept.
				if(key == null) continue;
				if(!NodesState.ContainsKey(key)) {
					var ns = new TreeListNodeState();
					// Flags that weren't requested keep their defaults: false for IsExpanded and
					// IsSelected, and null for IsChecked and SelectedObject.
					if(statesToStore.HasFlag(StatesToStore.IsExpanded)) ns.IsExpanded = n.IsExpanded;
					if(statesToStore.HasFlag(StatesToStore.IsChecked)) ns.IsChecked = n.IsChecked;
					if(statesToStore.HasFlag(StatesToStore.IsSelected)) {
						ns.IsSelected = DataProvider.Selection.GetSelected(n.NodeHandle);
						ns.SelectedObject = DataProvider.Selection.GetSelectedObject(n.NodeHandle);
					}
					NodesState.Add(key, ns);
				}
			}
		}
		/// <param name="suppressLocker"> A <see cref="System.Boolean"/> value. </param>
		/// <param name="statesToStore"> A <see cref="DevExpress.Maui.TreeView.Internal.TreeListNodesState.StatesToStore"/> value. </param>
		public void RestoreNodesState(bool suppressLocker = false, StatesToStore statesToStore = StatesToStore.All) {
			if(suppressLocker) {
				RestoreNodesStateCore(statesToStore);
				return;
			}
			nodesStateLocker.Unlock();
			nodesStateLocker.DoIfNotLocked(() => RestoreNodesStateCore(statesToStore));
		}
		protected virtual void RestoreNodesStateCore(StatesToStore statesToStore) {
			// If nothing was saved, or the snapshot was already used, nothing is applied and the
			// selection bracket is never opened.
			if(NodesState.Count == 0) {
				return;
			}
			DataProvider.Selection.BeginSelection();
			foreach(TreeNode n in new TreeListNodeIterator(DataProvider.Nodes, false, false, false)) {
				object key = GetKey(n);
				if(key == null) continue;
				TreeListNodeState clonedState;
				if(NodesState.TryGetValue(key, out clonedState)) {
					// Expansion is changed only where it differs from the saved value.
					if(statesToStore.HasFlag(StatesToStore.IsExpanded) && n.IsExpanded != clonedState.IsExpanded)
						n.ChangedExpandedInternal(clonedState.IsExpanded);
					// Checked state is written back only when no CheckBoxFieldName is set.
					if(statesToStore.HasFlag(StatesToStore.IsChecked) && string.IsNullOrEmpty(DataProvider.CheckBoxFieldName))
						n.IsChecked = clonedState.IsChecked;
					if(statesToStore.HasFlag(StatesToStore.IsSelected))
						DataProvider.Selection.SetSelected(n, clonedState.IsSelected, clonedState.SelectedObject);
				}
			}
			DataProvider.Selection.EndSelection();
			// Clearing here makes the snapshot single-use, so a second restore stops at the early
			// return.
			ClearNodesState();
		}
		/// <summary>
		/// Keeps a pending snapshot in step when a node's expansion changes between save and
		/// restore, so the restore applies the newer value. Nothing happens if no snapshot is held
		/// or the node has no entry.
		/// </summary>
		internal void UpdateNodeExpandState(TreeNode node, bool isExpanded) {
			if(NodesState.Count == 0) return;
			TreeListNodeState clonedState = null;
			var key = GetKey(node);
			if(key != null && NodesState.TryGetValue(key, out clonedState)) {
				clonedState.IsExpanded = isExpanded;
			}
		}

		/// <summary>
		/// Lists values that correspond to different node states.
		/// </summary>
		[Flags]
		public enum StatesToStore {
			/// <summary>
			/// These are bit flags, so All is 0b111 (7). Passing IsExpanded | IsChecked gives 0b101
			/// (5), which leaves selection out of both save and restore.
			/// </summary>
			IsExpanded = 0b100,
			IsChecked = 0b01,
			IsSelected = 0b10,
			All = IsExpanded | IsChecked | IsSelected
		}
		protected class TreeListNodeState {
			public bool IsExpanded { get; set; }
			public bool? IsChecked { get; set; }
			public bool IsSelected { get; set; }
			public object SelectedObject { get; set; }
		}
#pragma warning restore
	}
}
