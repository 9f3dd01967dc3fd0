/*
 * Implements ITreeListSelectionController with no effect. Every setter and bracket call does
 * nothing, and every query reports nothing selected, a count of zero and empty collections. When
 * TreeListNodesState works through this controller, each saved IsSelected is false with a null
 * SelectedObject, and restoring selection changes nothing.
 */
using System.Collections.Generic;

namespace DevExpress.Maui.TreeView.Internal {
	internal class TreeListSelectionController : ITreeListSelectionController {

		void ITreeListSelectionController.BeginSelection() {
		}

		void ITreeListSelectionController.EndSelection() {
		}

		int[] ITreeListSelectionController.GetSelectedRows() {
			return [];
		}

		void ITreeListSelectionController.SetActuallyChanged() {
		}

		void ITreeListSelectionController.SelectAll() {
		}

		void ITreeListSelectionController.Clear() {
		}

		void ITreeListSelectionController.SetSelected(int rowHandle, bool selected) {
		}

		void ITreeListSelectionController.SetSelected(int rowHandle, bool selected, object selectionObject) {
		}

		/// <summary>
		/// Always false, so callers never find selection locked.
		/// </summary>
		bool ITreeListSelectionController.IsSelectionLocked => false;

		bool ITreeListSelectionController.GetSelected(int controllerRow) {
			return false;
		}

		object ITreeListSelectionController.GetSelectedObject(int controllerRow) {
			return null;
		}


		/// <summary>
		/// Always zero, which agrees with GetSelectedRows and GetSelectedNodes returning empty
		/// results.
		/// </summary>
		int ITreeListSelectionController.Count => 0;

		void ITreeListSelectionController.CancelSelection() {
		}

		IEnumerable<DevExpress.Data.TreeList.TreeListNodeBase> ITreeListSelectionController.GetSelectedNodes() {
			return [];
		}

		IEnumerable<TreeNode> ITreeListSelectionController.GetSelectedNodesCore() {
			return [];
		}

		void ITreeListSelectionController.SetSelected(TreeNode node, bool isSelected, object selectedObject) {
		}

		void ITreeListSelectionController.SetSelected(TreeNode node, bool isSelected) {
		}
	}
}
