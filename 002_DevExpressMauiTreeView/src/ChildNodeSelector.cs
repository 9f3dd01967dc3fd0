/*
 * Wraps a delegate as an IChildNodeSelector: SelectChildren passes the item to the wrapped
 * function and returns whatever enumerable it yields.
 */
namespace DevExpress.Maui.TreeView {
	using System;
	using System.Collections;

	public class ChildNodeSelector : IChildNodeSelector {
		readonly Func<object, IEnumerable> childNodeSelector;
		public ChildNodeSelector(Func<object, IEnumerable> childNodeSelector) {
			this.childNodeSelector = childNodeSelector;
		}
		IEnumerable IChildNodeSelector.SelectChildren(object item) {
			return childNodeSelector(item);
		}
	}
}
