/*
 * Exposes a sort description as a tree view column that forwards the field name and effective sort
 * order and mode, with a sort index of zero.
 */
namespace DevExpress.Maui.TreeView;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.TreeView.Internal;

public class TreeViewSortDescription : SortDescription, ITreeView.IColumn {
	string ITreeView.IColumn.FieldName => base.FieldName;
	int ITreeView.IColumn.SortIndex => 0;
	DataSortOrder ITreeView.IColumn.SortOrder => ActualSortOrder;
	DataSortMode ITreeView.IColumn.SortMode => base.ActualSortMode;
}
