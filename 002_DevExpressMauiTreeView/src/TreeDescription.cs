/*
 * Holds the settings that tell the owning tree view how to build its hierarchy. One description
 * takes a key field name, a parent field name and a root value. The other takes a child-node field
 * name or an IChildNodeSelector. Each setting is a two-way bindable property whose change callback
 * calls OnDataSourceChanged on the parent tree view, so editing any of them makes the tree rebuild
 * from its data. The base class narrows the element's parent to DXTreeView. When the description
 * has no DXTreeView parent, that cast yields null and the change callbacks do nothing.
 */
namespace DevExpress.Maui.TreeView;
using DevExpress.Licensing;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

[DXLicenseMAUI]
public class TreeDescriptionBase : DXElementBase {
	/// <summary>
	/// The as-cast yields null for a missing parent or one of another type, and the
	/// null-conditional calls in both OnChanged methods depend on that.
	/// </summary>
	protected DXTreeView Parent => base.Parent as DXTreeView;
}

[DXLicenseMAUI]
public class SelfReferenceTreeDescription : TreeDescriptionBase {
	public static readonly BindableProperty KeyFieldNameProperty;
	public static readonly BindableProperty ParentFieldNameProperty;
	public static readonly BindableProperty RootValueProperty;
	public string KeyFieldName { get { return (string)GetValue(KeyFieldNameProperty); } set { SetValue(KeyFieldNameProperty, value); } }
	public string ParentFieldName { get { return (string)GetValue(ParentFieldNameProperty); } set { SetValue(ParentFieldNameProperty, value); } }
	public object RootValue { get { return GetValue(RootValueProperty); } set { SetValue(RootValueProperty, value); } }
	/// <summary>
	/// Registers all three properties with null defaults before any instance exists. The fields are
	/// readonly, so only this constructor can assign them.
	/// </summary>
	static SelfReferenceTreeDescription() {
		var registrator = new BPRegistrar<SelfReferenceTreeDescription>();
		KeyFieldNameProperty = registrator.Create<string>("KeyFieldName", null, (x, ov, nv) => x.OnChanged(), bindingMode: BindingMode.TwoWay);
		ParentFieldNameProperty = registrator.Create<string>("ParentFieldName", null, (x, ov, nv) => x.OnChanged(), bindingMode: BindingMode.TwoWay);
		RootValueProperty = registrator.Create<object>("RootValue", null, (x, ov, nv) => x.OnChanged(), bindingMode: BindingMode.TwoWay);
	}
	void OnChanged() {
		Parent?.OnDataSourceChanged();
	}
}
[DXLicenseMAUI]
public class HierarchyTreeDescription : TreeDescriptionBase {
	public static readonly BindableProperty ChildNodeSelectorProperty;
	public static readonly BindableProperty ChildNodeFieldNameProperty;
	public IChildNodeSelector ChildNodeSelector { get { return (IChildNodeSelector)GetValue(ChildNodeSelectorProperty); } set { SetValue(ChildNodeSelectorProperty, value); } }
	public string ChildNodeFieldName { get { return (string)GetValue(ChildNodeFieldNameProperty); } set { SetValue(ChildNodeFieldNameProperty, value); } }
	/// <summary>
	/// Same pattern as above: a changed selector or field name rebuilds the attached tree view.
	/// </summary>
	static HierarchyTreeDescription() {
		var registrator = new BPRegistrar<HierarchyTreeDescription>();
		ChildNodeSelectorProperty = registrator.Create<IChildNodeSelector>("ChildNodeSelector", null, (x, ov, nv) => x.OnChanged(), bindingMode: BindingMode.TwoWay);
		ChildNodeFieldNameProperty = registrator.Create<string>("ChildNodeFieldName", null, (x, ov, nv) => x.OnChanged(), bindingMode: BindingMode.TwoWay);
	}
	void OnChanged() {
		Parent?.OnDataSourceChanged();
	}
}
