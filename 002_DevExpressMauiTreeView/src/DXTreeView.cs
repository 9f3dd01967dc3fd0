/*
 * Shows items, or nodes added by hand, as a tree whose visible nodes are copied into an inner
 * CollectionView as one row each. Bindable property changes are passed to a TreeListDataProvider,
 * which holds the nodes, expand and check state, selection, filter and sorting. After a data or
 * filter change, or when the provider calls back through ITreeView.UpdateRows, the view rebuilds
 * its row list from the provider's visible nodes. A tap reaches the view as a host selection
 * change, which is cleared at once and turned into expand, check and select actions. The provider
 * raises the view's public events through the ITreeView members, and the cancelable ones report
 * back whether to go on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.TreeView.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.TreeView {
	/// <summary>
	/// Shows hierarchical, self-referencing or unbound data as a tree. The visible nodes are listed
	/// in a collection view, one ItemTemplate row (a TreeNodeView) per node, with the node as the
	/// row's BindingContext. Expanding, checking, selecting, filtering and sorting go through the
	/// tree data provider.
	/// </summary>
	[DevExpress.Licensing.DXLicenseMAUI]
	public class DXTreeView : ContentView, ITreeView {
		/// <summary>
		/// Any new source, including null, rebuilds the nodes through OnDataSourceChanged.
		/// </summary>
		public static readonly BindableProperty ItemsSourceProperty = Create<IEnumerable>(nameof(ItemsSource), null, (x, ov, nv) => x.OnDataSourceChanged());
		public static readonly BindableProperty TreeDescriptionProperty = Create<TreeDescriptionBase>(nameof(TreeDescription), null, (x, ov, nv) => x.OnTreeDescriptionChanged(ov, nv));
		/// <summary>
		/// A null template falls back to the TreeNodeView template, and the result is wrapped by
		/// WithSwipeItems before the host gets it.
		/// </summary>
		public static readonly BindableProperty ItemTemplateProperty = Create<DataTemplate>(nameof(ItemTemplate), null, (x, ov, nv) => x.host.ItemTemplate = WithSwipeItems(nv ?? DefaultItemTemplate));
		/// <summary>
		/// These display settings don't rebuild data: every node is only told the view changed, so
		/// its row can read the new value.
		/// </summary>
		public static readonly BindableProperty ShowCheckBoxesProperty = Create(nameof(ShowCheckBoxes), false, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty ShowExpandButtonsProperty = Create(nameof(ShowExpandButtons), true, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty HighlightCheckedNodesProperty = Create(nameof(HighlightCheckedNodes), false, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty LevelIndentProperty = Create(nameof(LevelIndent), 20d, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty CheckBoxPositionProperty = Create(nameof(CheckBoxPosition), TreeNodeCheckBoxPosition.Inline, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty CheckActionTargetProperty = Create(nameof(CheckActionTarget), TreeNodeCheckActionTarget.Default, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty ExpandActionTargetProperty = Create(nameof(ExpandActionTarget), TreeNodeExpandActionTarget.Default, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty CheckBoxExpandAnimationModeProperty = Create(nameof(CheckBoxExpandAnimationMode), ExpandMode.Expand, (x, ov, nv) => x.OnViewSettingChanged());
		public static readonly BindableProperty CheckBoxExpandAnimationDurationProperty = Create(nameof(CheckBoxExpandAnimationDuration), TimeSpan.FromMilliseconds(200), (x, ov, nv) => x.OnViewSettingChanged());
		/// <summary>
		/// The criteria go straight to the provider; the node set is not rebuilt here.
		/// </summary>
		public static readonly BindableProperty FilterCriteriaProperty = Create<CriteriaOperator>(nameof(FilterCriteria), null, (x, ov, nv) => x.DataProvider.SetFilter(nv));
		public static readonly BindableProperty FilterModeProperty = Create(nameof(FilterMode), TreeDataFilterMode.ParentBranch, (x, ov, nv) => x.Refilter());
		/// <summary>
		/// These two have no change callback, so setting them has no effect on the current tree by
		/// itself.
		/// </summary>
		public static readonly BindableProperty ExpandNodesOnFilteringProperty = Create(nameof(ExpandNodesOnFiltering), true);
		public static readonly BindableProperty RestoreExpandStateOnClearFilterProperty = Create(nameof(RestoreExpandStateOnClearFilter), true);
		/// <summary>
		/// Switching the mode rebuilds from the source, because OnDemand turns on both
		/// FetchSublevelChildrenOnExpand and EnableDynamicLoading in the ITreeView members below.
		/// </summary>
		public static readonly BindableProperty NodePopulationModeProperty = Create(nameof(NodePopulationMode), TreeNodePopulationMode.Instant, (x, ov, nv) => x.OnDataSourceChanged());
		public static readonly BindableProperty AutoExpandModeProperty = Create(nameof(AutoExpandMode), TreeViewAutoExpandMode.None, (x, ov, nv) => x.ApplyAutoExpand());
		public static readonly BindableProperty CheckBoxFieldNameProperty = Create<string>(nameof(CheckBoxFieldName), null, (x, ov, nv) => x.DataProvider.RefreshCheckedState());
		public static readonly BindableProperty CheckBoxValueConverterProperty = Create<IValueConverter>(nameof(CheckBoxValueConverter), null, (x, ov, nv) => x.DataProvider.RefreshCheckedState());
		public static readonly BindableProperty AllowRecursiveNodeCheckingProperty = Create(nameof(AllowRecursiveNodeChecking), false);
		/// <summary>
		/// Two-way, so the provider's changes to the checked list flow back to the binding source;
		/// the provider gets both the old and the new list.
		/// </summary>
		public static readonly BindableProperty CheckedItemsProperty = Create<IList>(nameof(CheckedItems), null, (x, ov, nv) => x.DataProvider?.OnCheckedItemsChanged(ov, nv), BindingMode.TwoWay);
		public static readonly BindableProperty AllowSelectionProperty = Create(nameof(AllowSelection), true);
		public static readonly BindableProperty AllowDeselectSingleItemProperty = Create(nameof(AllowDeselectSingleItem), false);
		/// <summary>
		/// Two-way as well; the provider receives the old and new item and decides how selection
		/// follows.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty = Create<object>(nameof(SelectedItem), null, (x, ov, nv) => x.DataProvider?.OnSelectedItemChanged(ov, nv), BindingMode.TwoWay);

		static readonly DataTemplate DefaultItemTemplate = new DataTemplate(() => new TreeNodeView());
		/// <summary>
		/// Wraps a typed callback in BindableProperty's untyped one by casting the bindable object
		/// and both values; with no callback none is registered, and the binding mode is OneWay
		/// unless given.
		/// </summary>
		static BindableProperty Create<T>(string name, T defaultValue, Action<DXTreeView, T, T> changed = null, BindingMode mode = BindingMode.OneWay) {
			return BindableProperty.Create(name, typeof(T), typeof(DXTreeView), defaultValue, mode,
				propertyChanged: changed == null ? null : (b, ov, nv) => changed((DXTreeView)b, (T)ov, (T)nv));
		}

		/// <summary>
		/// The host's ItemsSource; only UpdateRows changes it, so it always holds the visible nodes
		/// in provider order.
		/// </summary>
		readonly ObservableCollection<TreeNode> visibleNodes = new ObservableCollection<TreeNode>();
		readonly Microsoft.Maui.Controls.CollectionView host;
		/// <summary>
		/// One instance is refilled and raised for every scroll, so a handler that keeps it sees
		/// later values.
		/// </summary>
		readonly TreeViewScrolledEventArgs scrolledArgs = new TreeViewScrolledEventArgs();
		/// <summary>
		/// Set while the view clears the host's selection itself, so the SelectionChanged that
		/// clearing raises is not taken for a tap.
		/// </summary>
		bool hostSelectionLocked;

		/// <summary>
		/// SortDescriptions is subscribed before the provider exists, and the provider is
		/// initialised before the host is built and its events are hooked.
		/// </summary>
		public DXTreeView() {
			SortDescriptions = new ObservableCollection<TreeViewSortDescription>();
			SortDescriptions.CollectionChanged += OnSortDescriptionsChanged;
			DataProvider = new TreeListDataProvider(this);
			DataProvider.Init();
			((ITreeViewDataProvider)DataProvider).VisibleNodeCountChanged += (s, e) => VisibleNodeCountChanged?.Invoke(this, EventArgs.Empty);
			// Single selection serves only as a tap signal: each selection is cleared at once in
			// OnHostSelectionChanged.
			host = new Microsoft.Maui.Controls.CollectionView {
				ItemsSource = visibleNodes,
				ItemTemplate = DefaultItemTemplate,
				SelectionMode = SelectionMode.Single
			};
			host.SelectionChanged += OnHostSelectionChanged;
			host.Scrolled += OnHostScrolled;
			Content = host;
		}

		internal TreeListDataProvider DataProvider { get; }

		#region properties
		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public TreeDescriptionBase TreeDescription { get => (TreeDescriptionBase)GetValue(TreeDescriptionProperty); set => SetValue(TreeDescriptionProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public bool ShowCheckBoxes { get => (bool)GetValue(ShowCheckBoxesProperty); set => SetValue(ShowCheckBoxesProperty, value); }
		public bool ShowExpandButtons { get => (bool)GetValue(ShowExpandButtonsProperty); set => SetValue(ShowExpandButtonsProperty, value); }
		public bool HighlightCheckedNodes { get => (bool)GetValue(HighlightCheckedNodesProperty); set => SetValue(HighlightCheckedNodesProperty, value); }
		public double LevelIndent { get => (double)GetValue(LevelIndentProperty); set => SetValue(LevelIndentProperty, value); }
		public TreeNodeCheckBoxPosition CheckBoxPosition { get => (TreeNodeCheckBoxPosition)GetValue(CheckBoxPositionProperty); set => SetValue(CheckBoxPositionProperty, value); }
		public TreeNodeCheckActionTarget CheckActionTarget { get => (TreeNodeCheckActionTarget)GetValue(CheckActionTargetProperty); set => SetValue(CheckActionTargetProperty, value); }
		public TreeNodeExpandActionTarget ExpandActionTarget { get => (TreeNodeExpandActionTarget)GetValue(ExpandActionTargetProperty); set => SetValue(ExpandActionTargetProperty, value); }
		public ExpandMode CheckBoxExpandAnimationMode { get => (ExpandMode)GetValue(CheckBoxExpandAnimationModeProperty); set => SetValue(CheckBoxExpandAnimationModeProperty, value); }
		public TimeSpan CheckBoxExpandAnimationDuration { get => (TimeSpan)GetValue(CheckBoxExpandAnimationDurationProperty); set => SetValue(CheckBoxExpandAnimationDurationProperty, value); }
		/// <summary>The filter: a node is shown by the filter mode when its item fits the criteria.</summary>
		public CriteriaOperator FilterCriteria { get => (CriteriaOperator)GetValue(FilterCriteriaProperty); set => SetValue(FilterCriteriaProperty, value); }
		public TreeDataFilterMode FilterMode { get => (TreeDataFilterMode)GetValue(FilterModeProperty); set => SetValue(FilterModeProperty, value); }
		public bool ExpandNodesOnFiltering { get => (bool)GetValue(ExpandNodesOnFilteringProperty); set => SetValue(ExpandNodesOnFilteringProperty, value); }
		public bool RestoreExpandStateOnClearFilter { get => (bool)GetValue(RestoreExpandStateOnClearFilterProperty); set => SetValue(RestoreExpandStateOnClearFilterProperty, value); }
		public TreeNodePopulationMode NodePopulationMode { get => (TreeNodePopulationMode)GetValue(NodePopulationModeProperty); set => SetValue(NodePopulationModeProperty, value); }
		public TreeViewAutoExpandMode AutoExpandMode { get => (TreeViewAutoExpandMode)GetValue(AutoExpandModeProperty); set => SetValue(AutoExpandModeProperty, value); }
		public string CheckBoxFieldName { get => (string)GetValue(CheckBoxFieldNameProperty); set => SetValue(CheckBoxFieldNameProperty, value); }
		public IValueConverter CheckBoxValueConverter { get => (IValueConverter)GetValue(CheckBoxValueConverterProperty); set => SetValue(CheckBoxValueConverterProperty, value); }
		public bool AllowRecursiveNodeChecking { get => (bool)GetValue(AllowRecursiveNodeCheckingProperty); set => SetValue(AllowRecursiveNodeCheckingProperty, value); }
		public IList CheckedItems { get => (IList)GetValue(CheckedItemsProperty); set => SetValue(CheckedItemsProperty, value); }
		public bool AllowSelection { get => (bool)GetValue(AllowSelectionProperty); set => SetValue(AllowSelectionProperty, value); }
		public bool AllowDeselectSingleItem { get => (bool)GetValue(AllowDeselectSingleItemProperty); set => SetValue(AllowDeselectSingleItemProperty, value); }
		public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
		public ObservableCollection<TreeViewSortDescription> SortDescriptions { get; }

		/// <summary>Default: the check box when check boxes are shown, else nothing.</summary>
		public TreeNodeCheckActionTarget ActualCheckActionTarget =>
			CheckActionTarget != TreeNodeCheckActionTarget.Default ? CheckActionTarget : ShowCheckBoxes ? TreeNodeCheckActionTarget.CheckBox : TreeNodeCheckActionTarget.None;
		/// <summary>Default: the expand button when expand buttons are shown, else a tap on the node.</summary>
		public TreeNodeExpandActionTarget ActualExpandActionTarget =>
			ExpandActionTarget != TreeNodeExpandActionTarget.Default ? ExpandActionTarget : ShowExpandButtons ? TreeNodeExpandActionTarget.ExpandButton : TreeNodeExpandActionTarget.Node;
		/// <summary>No animation when the duration is zero.</summary>
		public ExpandMode ActualCheckBoxExpandAnimationMode => CheckBoxExpandAnimationDuration > TimeSpan.Zero ? CheckBoxExpandAnimationMode : ExpandMode.NoExpand;
		#endregion

		#region events
		/// <summary>
		/// Handlers can set Cancel to stop the change; the view reports the result back through
		/// RaiseNodeExpanding and RaiseNodeCollapsing.
		/// </summary>
		public event EventHandler<TreeNodeCancelEventArgs> NodeExpanding;
		public event EventHandler<TreeNodeCancelEventArgs> NodeCollapsing;
		public event EventHandler<TreeNodeEventArgs> NodeExpanded;
		public event EventHandler<TreeNodeEventArgs> NodeCollapsed;
		public event EventHandler<TreeNodeCheckBoxStateChangedEventArgs> CheckBoxStateChanged;
		public event EventHandler<TreeViewSelectedItemChangingEventArgs> SelectedItemChanging;
		public event EventHandler<TreeViewSelectedItemChangedEventArgs> SelectedItemChanged;
		public event EventHandler<TreeNodeSwipeItemEventArgs> SwipeItemTap;
		public event EventHandler<TreeViewScrolledEventArgs> Scrolled;
		/// <summary>
		/// Forwarded from the provider's own VisibleNodeCountChanged, with the view as sender.
		/// </summary>
		public event EventHandler VisibleNodeCountChanged;
		#endregion

		#region nodes
		/// <summary>The top-level nodes; without an ItemsSource, nodes added here are shown as they are.</summary>
		public TreeNodeCollection Nodes => DataProvider.Nodes;
		public int VisibleNodeCount => DataProvider.VisibleNodesCount;
		public int TotalNodeCount => DataProvider.TotalNodesCount;
		public TreeNode GetNodeByVisibleIndex(int visibleIndex) => DataProvider.GetNodeByVisibleIndex(visibleIndex);
		public TreeNode GetNodeByItem(object item) => DataProvider.GetNodeByItem(item);
		public TreeNode GetNodeByHandle(int nodeHandle) => DataProvider.GetNode(nodeHandle);
		/// <summary>
		/// Both go through one provider call, with the flag choosing expand or collapse.
		/// </summary>
		public void ExpandAllNodes() { DataProvider.ExpandCollapseAll(true); }
		public void CollapseAllNodes() { DataProvider.ExpandCollapseAll(false); }
		/// <summary>Expands the nodes above the given level (level 1: the top-level nodes).</summary>
		public void ExpandToLevel(int level) { DataProvider.ExpandToLevel(level); }
		public void RefreshData() { DataProvider.RefreshData(true); }
		#endregion

		/// <summary>Rebuilds the nodes from ItemsSource as the tree description says.</summary>
		internal void OnDataSourceChanged() {
			// Source and description are read once, so every branch below works on the same pair.
			var source = ItemsSource;
			var description = TreeDescription;
			// A null source clears the provider only when it still has data; either way
			// auto-expand and the row update still run.
			if(source == null) {
				if(DataProvider.DataSource != null)
					DataProvider.ClearDataSource();
			}
			else if(description is SelfReferenceTreeDescription selfReference)
				DataProvider.SetDataSource(source, selfReference.KeyFieldName, selfReference.ParentFieldName, selfReference.RootValue, true);
			else if(description is HierarchyTreeDescription { ChildNodeSelector: not null } bySelector)
				DataProvider.SetDataSource(source, bySelector.ChildNodeSelector, true);
			else
				DataProvider.SetDataSource(source, (description as HierarchyTreeDescription)?.ChildNodeFieldName, true);
			// The current filter is applied again after new data is set; with no source there is
			// nothing to filter.
			if(source != null && FilterCriteria is not null)
				DataProvider.SetFilter(FilterCriteria);
			// Expanding before UpdateRows lets the first row list already show the auto-expanded
			// nodes.
			ApplyAutoExpand();
			UpdateRows();
		}
		/// <summary>
		/// The description joins the view's logical tree, so bindings set on it can resolve against
		/// the view; a change of description also rebuilds the nodes.
		/// </summary>
		void OnTreeDescriptionChanged(TreeDescriptionBase oldValue, TreeDescriptionBase newValue) {
			if(oldValue != null) RemoveLogicalChild(oldValue);
			if(newValue != null) AddLogicalChild(newValue);
			OnDataSourceChanged();
		}
		/// <summary>
		/// None leaves expand state as it is; RootNodes expands only the top-level nodes through
		/// level 1.
		/// </summary>
		void ApplyAutoExpand() {
			if(AutoExpandMode == TreeViewAutoExpandMode.AllNodes)
				DataProvider.ExpandCollapseAll(true);
			else if(AutoExpandMode == TreeViewAutoExpandMode.RootNodes)
				DataProvider.ExpandToLevel(1);
		}
		/// <summary>
		/// Runs the filter again from the root node and then rebuilds the rows; it serves
		/// FilterMode changes, where the criteria stay the same.
		/// </summary>
		void Refilter() {
			DataProvider.Controller.DoFilterNodes(DataProvider.RootNode);
			UpdateRows();
		}
		/// <summary>Rows read the view's settings through their node; they are told the view changed.</summary>
		void OnViewSettingChanged() {
			// Every node the provider flattens raises its view-property change, so row bindings
			// reread the settings.
			foreach(var node in DataProvider.FlattenNodes(false, false, false))
				node.RaiseTreeViewPropertyChanged();
		}
		void OnSortDescriptionsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Handlers come off removed descriptions before new ones are hooked, so a removed
			// description no longer re-sorts the tree when its properties change.
			if(e.OldItems != null) foreach(INotifyPropertyChanged item in e.OldItems) item.PropertyChanged -= OnSortDescriptionPropertyChanged;
			if(e.NewItems != null) foreach(INotifyPropertyChanged item in e.NewItems) item.PropertyChanged += OnSortDescriptionPropertyChanged;
			// Adding, removing or moving a description re-sorts at once; so does a property change
			// on a hooked description.
			DataProvider.UpdateSorting();
		}
		void OnSortDescriptionPropertyChanged(object sender, PropertyChangedEventArgs e) { DataProvider.UpdateSorting(); }

		/// <summary>Keeps the row host's list equal to the visible nodes, in order.</summary>
		void UpdateRows() {
			// The new row list is collected by visible index, from 0 to the provider's count minus
			// one.
			int count = DataProvider.VisibleNodesCount;
			var nodes = new List<TreeNode>(count);
			for(int i = 0; i < count; i++) nodes.Add(DataProvider.GetNodeByVisibleIndex(i));
			// When the same nodes come in the same order, the host is left alone and keeps its
			// scroll position.
			if(nodes.SequenceEqual(visibleNodes)) return;
			// Any difference clears and refills the whole list; expanding one node with three
			// children, for example, re-adds every visible row, not only the three.
			visibleNodes.Clear();
			foreach(var node in nodes) visibleNodes.Add(node);
		}

		/// <summary>A row whose node view brings swipe items is shown in a swipe view; an invoked item is tapped for the row's node.</summary>
		static DataTemplate WithSwipeItems(DataTemplate template) => template is DataTemplateSelector ? template : new DataTemplate(() => {
			// A selector template is passed through unwrapped; any other template creates its row
			// first so its swipe items can be checked.
			var row = (View)template.CreateContent();
			// A row without a swipe container, or with no swipe items on either side, is returned
			// as it is.
			if(row is not CollectionView.Internal.ISwipeContainer container || !container.StartSwipeItems.Any() && !container.EndSwipeItems.Any()) return row;
			// Each swipe item's view goes into a SwipeItemView whose Invoked event performs the
			// item's tap.
			SwipeItems ToSwipeItems(IEnumerable<CollectionView.Internal.ISwipeItem> items) => new SwipeItems(items.Select(item => {
				var view = new SwipeItemView { Content = item.View };
				// The node is read from the row's BindingContext when the item is invoked, so a
				// row reused for another node taps the node it shows now.
				view.Invoked += (s, e) => item.DoTap(((TreeNode)row.BindingContext).NodeHandle, ((TreeNode)row.BindingContext).Item);
				return view;
			}));
			// Start items go on the left and end items on the right.
			return new SwipeView { Content = row, LeftItems = ToSwipeItems(container.StartSwipeItems), RightItems = ToSwipeItems(container.EndSwipeItems) };
		});

		#region taps
		/// <summary>A tap on a row: expands, checks and selects as the action targets and AllowSelection say.</summary>
		internal void OnNodeTap(TreeNode node) {
			// Expanding, checking and selecting are separate checks, so one tap may do all three.
			// With ShowExpandButtons false and ExpandActionTarget at Default,
			// ActualExpandActionTarget is Node, so tapping a togglable node toggles it.
			if(node == null) return;
			if(ActualExpandActionTarget == TreeNodeExpandActionTarget.Node && node.IsTogglable)
				node.ChangedExpanded(true);
			if(ActualCheckActionTarget == TreeNodeCheckActionTarget.Node && node.IsCheckBoxEnabled)
				node.ChangeIsChecked();
			// Selection follows any tap when AllowSelection is on, whatever the expand and check
			// targets did.
			if(AllowSelection)
				DataProvider.SelectOrDeselect(node);
		}
		/// <summary>
		/// A null node is ignored.
		/// </summary>
		internal void OnNodeExpandButtonTap(TreeNode node) {
			node?.ChangedExpanded(true);
		}
		internal void RaiseSwipeItemTap(TreeNodeSwipeItem item) {
			// The event args carry the swipe item's node together with the item.
			SwipeItemTap?.Invoke(this, new TreeNodeSwipeItemEventArgs(item.Node, item));
		}
		void OnHostSelectionChanged(object sender, SelectionChangedEventArgs e) {
			// Changes made while the lock is set, and changes with no TreeNode selected, are
			// ignored.
			if(hostSelectionLocked || e.CurrentSelection.FirstOrDefault() is not TreeNode node) return;
			hostSelectionLocked = true;
			try {
				// Clearing the selection lets a second tap on the same row select it again and
				// raise SelectionChanged once more.
				host.SelectedItem = null;
			}
			finally {
				// The lock is released even if clearing throws, so later taps are still seen.
				hostSelectionLocked = false;
			}
			// The tap is handled after the lock is released, so selection changes made while
			// handling it are not filtered out.
			OnNodeTap(node);
		}
		/// <summary>The extent is not measured here; the lower bound known from the offset is reported.</summary>
		void OnHostScrolled(object sender, ItemsViewScrolledEventArgs e) {
			// The extent passed is the offset plus the view height: at offset 300 and height 600
			// it reports 900.
			scrolledArgs.Set(e.VerticalDelta, e.VerticalOffset, e.FirstVisibleItemIndex, e.LastVisibleItemIndex, Height, e.VerticalOffset + Height);
			Scrolled?.Invoke(this, scrolledArgs);
		}
		/// <summary>
		/// A null node or item gives an empty string, not null.
		/// </summary>
		public string GetDisplayText(TreeNode node) => node?.Item?.ToString() ?? string.Empty;
		#endregion

		#region ITreeView
		/// <summary>
		/// The sort descriptions serve as the provider's columns.
		/// </summary>
		IEnumerable<ITreeView.IColumn> ITreeView.Columns => SortDescriptions;
		/// <summary>
		/// Both flags are true only in OnDemand mode, and false in every other mode.
		/// </summary>
		bool ITreeView.FetchSublevelChildrenOnExpand => NodePopulationMode == TreeNodePopulationMode.OnDemand;
		bool ITreeView.EnableDynamicLoading => NodePopulationMode == TreeNodePopulationMode.OnDemand;
		/// <summary>
		/// The provider's action runs on the view's dispatcher.
		/// </summary>
		void ITreeView.Dispatch(Action action) { Dispatcher.Dispatch(action); }
		void ITreeView.UpdateRows() { UpdateRows(); }
		/// <summary>
		/// Returns true when no handler cancelled, so the collapse goes on.
		/// </summary>
		bool ITreeView.RaiseNodeCollapsing(TreeNode node) {
			var args = new TreeNodeCancelEventArgs(node);
			NodeCollapsing?.Invoke(this, args);
			return !args.Cancel;
		}
		/// <summary>
		/// Same as collapsing: true means the node may expand.
		/// </summary>
		bool ITreeView.RaiseNodeExpanding(TreeNode node) {
			var args = new TreeNodeCancelEventArgs(node);
			NodeExpanding?.Invoke(this, args);
			return !args.Cancel;
		}
		void ITreeView.RaiseNodeCollapsed(TreeNode node) { NodeCollapsed?.Invoke(this, new TreeNodeEventArgs(node)); }
		void ITreeView.RaiseNodeExpanded(TreeNode node) { NodeExpanded?.Invoke(this, new TreeNodeEventArgs(node)); }
		void ITreeView.RaiseCheckBoxStateChanged(TreeNode node, bool? oldValue) {
			CheckBoxStateChanged?.Invoke(this, new TreeNodeCheckBoxStateChangedEventArgs(node, oldValue));
		}
		/// <summary>
		/// The handlers' Cancel value is passed back through the out parameter.
		/// </summary>
		void ITreeView.RaiseSelectedItemChanging(object ov, object nv, out bool cancel) {
			var args = new TreeViewSelectedItemChangingEventArgs(ov, nv);
			SelectedItemChanging?.Invoke(this, args);
			cancel = args.Cancel;
		}
		void ITreeView.RaiseSelectedItemChanged(object ov, object nv) {
			SelectedItemChanged?.Invoke(this, new TreeViewSelectedItemChangedEventArgs(ov, nv));
		}
		#endregion
	}

	/// <summary>
	/// The old and new item are fixed when the args are created; handlers can only set Cancel.
	/// </summary>
	public class TreeViewSelectedItemChangingEventArgs : CancelEventArgs {
		internal TreeViewSelectedItemChangingEventArgs(object oldItem, object newItem) { OldItem = oldItem; NewItem = newItem; }
		public object OldItem { get; }
		public object NewItem { get; }
	}
	public class TreeViewSelectedItemChangedEventArgs : EventArgs {
		internal TreeViewSelectedItemChangedEventArgs(object oldItem, object newItem) { OldItem = oldItem; NewItem = newItem; }
		public object OldItem { get; }
		public object NewItem { get; }
	}
}
