using DevExpress.Data.TreeList;

namespace DevExpress.Maui.TreeView.Internal.Filtering {
	/// <summary>
	/// The tree view's filter helper: the engine's filter modes over the tree view's criteria,
	/// checked against each node's item.
	/// </summary>
	public class TreeListFilterHelper : TreeListFilterHelperBase {
		public TreeListFilterHelper(TreeListDataController controller) : base(controller) { }
	}
}
