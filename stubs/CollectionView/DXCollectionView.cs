// Stands in for the vendor's CollectionView assembly: DXCollectionView, a ContentView around MAUI's CollectionView
// that adds grouping by a GroupDescription, item handles, load-more, span/orientation and tap events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using DevExpress.Maui.CollectionView.Internal;
using DevExpress.Maui.Core;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// Shows ItemsSource with ItemTemplate. Item handles are source indexes (0, 1, ...); group rows have negative
    /// handles (-1 for the first group, -2 for the second ...). Visible indexes count the rows as shown: in grouped
    /// mode each group's header row comes before its items.
    /// </summary>
    public class DXCollectionView : ContentView {
        public const int InvalidHandle = int.MinValue;

        public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null, (x, ov, nv) => x.OnItemsSourceChanged((IEnumerable)ov, (IEnumerable)nv));
        public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null, (x, ov, nv) => x.UpdateTemplates());
        public static readonly BindableProperty GroupHeaderTemplateProperty = Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), null, (x, ov, nv) => x.UpdateTemplates());
        public static readonly BindableProperty GroupDescriptionProperty = Create(nameof(GroupDescription), typeof(GroupDescription), null, (x, ov, nv) => x.RefreshData());
        public static readonly BindableProperty ItemSpanCountProperty = Create(nameof(ItemSpanCount), typeof(int), 1, (x, ov, nv) => x.UpdateLayout());
        public static readonly BindableProperty OrientationProperty = Create(nameof(Orientation), typeof(ItemsLayoutOrientation), ItemsLayoutOrientation.Vertical, (x, ov, nv) => x.UpdateLayout());
        public static readonly BindableProperty IsLoadMoreEnabledProperty = Create(nameof(IsLoadMoreEnabled), typeof(bool), false, (x, ov, nv) => x.OnIsLoadMoreEnabledChanged());
        public static readonly BindableProperty LoadMoreCommandProperty = Create(nameof(LoadMoreCommand), typeof(ICommand), null, null);
        public static readonly BindableProperty IsRefreshingProperty = Create(nameof(IsRefreshing), typeof(bool), false, null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectionModeProperty = Create(nameof(SelectionMode), typeof(SelectionMode), SelectionMode.None, (x, ov, nv) => x.inner.SelectionMode = (SelectionMode)nv);
        public static readonly BindableProperty SelectedItemProperty = Create(nameof(SelectedItem), typeof(object), null, (x, ov, nv) => x.inner.SelectedItem = nv, BindingMode.TwoWay);
        /// <summary>
        /// AllowGroupCollapse is stored but never read in this stub, so groups always stay expanded
        /// and every GroupInfo is built with isCollapsed false. In DevExpress this property lets
        /// users collapse and expand a group by tapping its header.
        /// </summary>
        public static readonly BindableProperty AllowGroupCollapseProperty = Create(nameof(AllowGroupCollapse), typeof(bool), false, null);
        public static readonly BindableProperty AllowCascadeUpdateProperty = Create(nameof(AllowCascadeUpdate), typeof(bool), true, null);
        public static readonly BindableProperty AllowScrollsToTopProperty = Create(nameof(AllowScrollsToTop), typeof(bool), true, null);
        public static readonly BindableProperty IsScrollBarVisibleProperty = Create(nameof(IsScrollBarVisible), typeof(bool), true,
            (x, ov, nv) => x.inner.VerticalScrollBarVisibility = x.inner.HorizontalScrollBarVisibility = (bool)nv ? ScrollBarVisibility.Default : ScrollBarVisibility.Never);
        /// <summary>
        /// ReduceSizeToContent here only calls InvalidateMeasure; the inner MAUI CollectionView
        /// still measures as it always does. In DevExpress the view shrinks its height to fit its
        /// content when this is true.
        /// </summary>
        public static readonly BindableProperty ReduceSizeToContentProperty = Create(nameof(ReduceSizeToContent), typeof(bool), false, (x, ov, nv) => x.InvalidateMeasure());

        static BindableProperty Create(string name, Type type, object defaultValue, Action<DXCollectionView, object, object> changed, BindingMode mode = BindingMode.OneWay) {
            return BindableProperty.Create(name, type, typeof(DXCollectionView), defaultValue, mode,
                propertyChanged: changed == null ? null : (b, ov, nv) => changed((DXCollectionView)b, ov, nv));
        }

        readonly Microsoft.Maui.Controls.CollectionView inner;
        readonly RowTemplateSelector itemSelector;
        readonly RowTemplateSelector headerSelector;
        INotifyCollectionChanged observedSource;
        List<object> items = new List<object>();
        List<Group> groups;

        public DXCollectionView() {
            inner = new Microsoft.Maui.Controls.CollectionView { SelectionMode = SelectionMode.None, RemainingItemsThreshold = 1 };
            itemSelector = new RowTemplateSelector(this, false);
            headerSelector = new RowTemplateSelector(this, true);
            inner.ItemTemplate = itemSelector;
            inner.RemainingItemsThresholdReached += (s, e) => TryLoadMore();
            inner.Scrolled += OnInnerScrolled;
            inner.SelectionChanged += (s, e) => SelectedItem = inner.SelectedItem;
            Content = inner;
            UpdateLayout();
        }

        #region properties
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
        public GroupDescription GroupDescription { get => (GroupDescription)GetValue(GroupDescriptionProperty); set => SetValue(GroupDescriptionProperty, value); }
        public int ItemSpanCount { get => (int)GetValue(ItemSpanCountProperty); set => SetValue(ItemSpanCountProperty, value); }
        public ItemsLayoutOrientation Orientation { get => (ItemsLayoutOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public bool IsLoadMoreEnabled { get => (bool)GetValue(IsLoadMoreEnabledProperty); set => SetValue(IsLoadMoreEnabledProperty, value); }
        public ICommand LoadMoreCommand { get => (ICommand)GetValue(LoadMoreCommandProperty); set => SetValue(LoadMoreCommandProperty, value); }
        /// <summary>True while a load-more request runs; set back to false by the caller (or when new items arrive).</summary>
        public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public bool AllowGroupCollapse { get => (bool)GetValue(AllowGroupCollapseProperty); set => SetValue(AllowGroupCollapseProperty, value); }
        public bool AllowCascadeUpdate { get => (bool)GetValue(AllowCascadeUpdateProperty); set => SetValue(AllowCascadeUpdateProperty, value); }
        public bool AllowScrollsToTop { get => (bool)GetValue(AllowScrollsToTopProperty); set => SetValue(AllowScrollsToTopProperty, value); }
        public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }
        public bool ReduceSizeToContent { get => (bool)GetValue(ReduceSizeToContentProperty); set => SetValue(ReduceSizeToContentProperty, value); }

        protected CollectionViewAppearance ActualAppearance { get; } = new CollectionViewAppearance();
        #endregion

        public event EventHandler<CollectionViewGestureEventArgs> Tap;
        public event EventHandler<CollectionViewGestureEventArgs> DoubleTap;
        /// <summary>
        /// LongPress is never raised in this stub. RowContainer attaches only single-tap and
        /// double-tap recognizers, so RaiseGesture never gets the negative tap count that would
        /// select this event. In DevExpress it fires when the user presses and holds a row.
        /// </summary>
        public event EventHandler<CollectionViewGestureEventArgs> LongPress;
        public event EventHandler<DXCollectionViewScrolledEventArgs> Scrolled;
        public event EventHandler LoadMore;

        #region data
        void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue) {
            if(observedSource != null)
                observedSource.CollectionChanged -= OnSourceCollectionChanged;
            observedSource = newValue as INotifyCollectionChanged;
            if(observedSource != null)
                observedSource.CollectionChanged += OnSourceCollectionChanged;
            RefreshData();
        }
        void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if(e.Action == NotifyCollectionChangedAction.Add)
                IsRefreshing = false;
            RefreshData();
        }
        /// <summary>Re-reads the items source and rebuilds the groups.</summary>
        public void RefreshData() {
            items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var description = GroupDescription;
            if(description == null) {
                groups = null;
                inner.IsGrouped = false;
                inner.GroupHeaderTemplate = null;
                inner.ItemsSource = ItemsSource is IList ? ItemsSource : items;
                return;
            }
            var result = new List<Group>();
            var byValue = new Dictionary<object, Group>();
            Group nullGroup = null;
            for(int i = 0; i < items.Count; i++) {
                object value = description.GetGroupValue(items[i]);
                Group group = value == null ? nullGroup : (byValue.TryGetValue(value, out var g) ? g : null);
                if(group == null) {
                    group = new Group(-(result.Count + 1), value);
                    result.Add(group);
                    if(value == null)
                        nullGroup = group;
                    else
                        byValue.Add(value, group);
                }
                group.Add(items[i]);
                group.SourceIndexes.Add(i);
            }
            foreach(var group in result) {
                string valueText = description.FormatValue(group.Value);
                group.Info = CreateGroupInfo(group.Handle, description.FieldName, group.Value, valueText,
                    string.IsNullOrEmpty(description.FieldName) ? valueText : valueText, false, description.GroupInterval);
            }
            groups = result;
            inner.IsGrouped = true;
            inner.GroupHeaderTemplate = headerSelector;
            inner.ItemsSource = groups;
        }
        protected internal virtual GroupInfo CreateGroupInfo(int itemHandle, string groupCaption, object groupValue,
            string groupValueText, string headerText, bool isCollapsed, DataGroupInterval groupInterval) {
            return new GroupInfo(this, itemHandle, groupCaption, groupValue, groupValueText, headerText, isCollapsed, groupInterval);
        }
        #endregion

        #region handles
        static int GroupIndex(int groupHandle) => -groupHandle - 1;
        Group GetGroup(int handle) {
            if(groups == null || handle >= 0 || handle == InvalidHandle)
                return null;
            int index = GroupIndex(handle);
            return index < groups.Count ? groups[index] : null;
        }
        /// <summary>The handle of the item at a source index.</summary>
        public int GetItemHandle(int sourceIndex) => sourceIndex >= 0 && sourceIndex < items.Count ? sourceIndex : InvalidHandle;
        public int GetItemSourceIndex(int itemHandle) => itemHandle >= 0 && itemHandle < items.Count ? itemHandle : InvalidHandle;
        public object GetItem(int itemHandle) {
            if(itemHandle >= 0)
                return itemHandle < items.Count ? items[itemHandle] : null;
            return GetGroup(itemHandle)?.Info;
        }
        /// <summary>The group handle of an item, or int.MinValue when the view is not grouped.</summary>
        public int GetParentItemHandle(int itemHandle) {
            if(groups == null || itemHandle < 0)
                return InvalidHandle;
            foreach(var group in groups)
                if(group.SourceIndexes.Contains(itemHandle))
                    return group.Handle;
            return InvalidHandle;
        }
        public int GetChildItemHandle(int groupHandle, int childIndex) {
            var group = GetGroup(groupHandle);
            if(group == null || childIndex < 0 || childIndex >= group.SourceIndexes.Count)
                return InvalidHandle;
            return group.SourceIndexes[childIndex];
        }
        public int GetItemVisibleIndex(int itemHandle) {
            if(groups == null)
                return itemHandle >= 0 && itemHandle < items.Count ? itemHandle : -1;
            int visible = 0;
            foreach(var group in groups) {
                if(group.Handle == itemHandle)
                    return visible;
                int position = itemHandle >= 0 ? group.SourceIndexes.IndexOf(itemHandle) : -1;
                if(position >= 0)
                    return visible + 1 + position;
                visible += group.Count + 1;
            }
            return -1;
        }
        public int GetItemHandleByVisibleIndex(int visibleIndex) {
            if(visibleIndex < 0)
                return InvalidHandle;
            if(groups == null)
                return visibleIndex < items.Count ? visibleIndex : InvalidHandle;
            int visible = 0;
            foreach(var group in groups) {
                if(visibleIndex == visible)
                    return group.Handle;
                if(visibleIndex <= visible + group.Count)
                    return group.SourceIndexes[visibleIndex - visible - 1];
                visible += group.Count + 1;
            }
            return InvalidHandle;
        }
        /// <summary>The row object at a visible index: the item, or the GroupInfo of a group row.</summary>
        protected object GetInfoCore(int visibleIndex, bool updateInfo = false) => GetItem(GetItemHandleByVisibleIndex(visibleIndex));
        protected CollectionViewRowType GetViewTypeByIndex(int visibleIndex) =>
            GetItemHandleByVisibleIndex(visibleIndex) < 0 && groups != null ? CollectionViewRowType.GroupHeader : CollectionViewRowType.Item;
        int FindHandle(object item) {
            int index = items.IndexOf(item);
            return index >= 0 ? index : InvalidHandle;
        }
        /// <summary>What a row shows: the item itself, or for a group row the GroupInfo (or what IDXCollectionView gives).</summary>
        object GetRowContext(Group group) {
            if(this is IDXCollectionView view)
                return view.GetInfo(GetItemVisibleIndex(group.Handle), false);
            return group.Info;
        }
        #endregion

        #region scrolling and load-more
        public void ScrollTo(int visibleIndex, DXScrollToPosition position = DXScrollToPosition.MakeVisible) {
            int handle = GetItemHandleByVisibleIndex(visibleIndex);
            if(handle == InvalidHandle)
                return;
            var mauiPosition = position switch {
                DXScrollToPosition.Start => ScrollToPosition.Start,
                DXScrollToPosition.Center => ScrollToPosition.Center,
                DXScrollToPosition.End => ScrollToPosition.End,
                _ => ScrollToPosition.MakeVisible
            };
            if(groups == null) {
                inner.ScrollTo(handle, -1, mauiPosition, false);
                return;
            }
            var group = GetGroup(handle);
            if(group != null) {
                if(group.Count > 0)
                    inner.ScrollTo(group[0], group, mauiPosition, false);
                return;
            }
            int parent = GetParentItemHandle(handle);
            inner.ScrollTo(items[handle], GetGroup(parent), mauiPosition, false);
        }
        void OnInnerScrolled(object sender, ItemsViewScrolledEventArgs e) {
            Scrolled?.Invoke(this, new DXCollectionViewScrolledEventArgs(GetItemHandleByVisibleIndex(e.FirstVisibleItemIndex),
                GetItemHandleByVisibleIndex(e.LastVisibleItemIndex), e.VerticalOffset));
        }
        void OnIsLoadMoreEnabledChanged() {
            if(!IsLoadMoreEnabled)
                IsRefreshing = false;
        }
        /// <summary>Asks for more items (LoadMore event and LoadMoreCommand) when load-more is on and no request runs.</summary>
        public bool TryLoadMore() {
            if(!IsLoadMoreEnabled || IsRefreshing)
                return false;
            IsRefreshing = true;
            LoadMore?.Invoke(this, EventArgs.Empty);
            var command = LoadMoreCommand;
            if(command != null && command.CanExecute(null))
                command.Execute(null);
            return true;
        }
        #endregion

        #region templates and rows
        void UpdateTemplates() {
            itemSelector.Reset();
            headerSelector.Reset();
            inner.ItemTemplate = null;
            inner.ItemTemplate = itemSelector;
            if(groups != null) {
                inner.GroupHeaderTemplate = null;
                inner.GroupHeaderTemplate = headerSelector;
            }
        }
        void UpdateLayout() {
            int span = Math.Max(1, ItemSpanCount);
            inner.ItemsLayout = span > 1 ? new GridItemsLayout(span, Orientation) : new LinearItemsLayout(Orientation);
        }
        internal void RaiseGesture(object context, int taps, bool isHeader, Group group) {
            int handle = isHeader ? (group?.Handle ?? InvalidHandle) : FindHandle(context);
            var args = new CollectionViewGestureEventArgs(isHeader ? group?.Info : context, handle);
            if(taps == 2)
                DoubleTap?.Invoke(this, args);
            else if(taps < 0)
                LongPress?.Invoke(this, args);
            else
                Tap?.Invoke(this, args);
        }

        internal sealed class Group : List<object> {
            public Group(int handle, object value) {
                Handle = handle;
                Value = value;
            }
            public int Handle { get; }
            public object Value { get; }
            public GroupInfo Info { get; set; }
            public List<int> SourceIndexes { get; } = new List<int>();
            public override string ToString() => Info?.HeaderText ?? Value?.ToString() ?? string.Empty;
        }

        /// <summary>Hands MAUI wrapped templates: each row is a container with the gestures, holding the caller's template content.</summary>
        sealed class RowTemplateSelector : DataTemplateSelector {
            readonly DXCollectionView owner;
            readonly bool header;
            readonly Dictionary<DataTemplate, DataTemplate> wrapped = new Dictionary<DataTemplate, DataTemplate>();
            DataTemplate fallback;

            public RowTemplateSelector(DXCollectionView owner, bool header) {
                this.owner = owner;
                this.header = header;
            }
            public void Reset() {
                wrapped.Clear();
                fallback = null;
            }
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
                var template = header ? owner.GroupHeaderTemplate : owner.ItemTemplate;
                object context = item;
                if(header && item is Group group)
                    context = owner.GetRowContext(group);
                while(template is DataTemplateSelector selector)
                    template = selector.SelectTemplate(context, container);
                if(template == null)
                    return fallback ??= new DataTemplate(() => new RowContainer(owner, header, () => {
                        var label = new Label();
                        label.SetBinding(Label.TextProperty, new Binding("."));
                        return label;
                    }));
                if(!wrapped.TryGetValue(template, out var result)) {
                    var source = template;
                    result = new DataTemplate(() => new RowContainer(owner, header, () => source.CreateContent() as View));
                    wrapped.Add(template, result);
                }
                return result;
            }
        }

        sealed class RowContainer : ContentView {
            readonly DXCollectionView owner;
            readonly bool header;

            public RowContainer(DXCollectionView owner, bool header, Func<View> createContent) {
                this.owner = owner;
                this.header = header;
                Content = createContent();
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => Raise(1);
                var doubleTap = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
                doubleTap.Tapped += (s, e) => Raise(2);
                GestureRecognizers.Add(doubleTap);
                GestureRecognizers.Add(tap);
            }
            void Raise(int taps) => owner.RaiseGesture(Content?.BindingContext ?? BindingContext, taps, header, BindingContext as Group);
            protected override void OnBindingContextChanged() {
                base.OnBindingContextChanged();
                if(header && BindingContext is Group group && Content != null)
                    Content.BindingContext = owner.GetRowContext(group);
            }
        }
        #endregion
    }
}
