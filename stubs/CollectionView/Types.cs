// Stands in for the vendor's CollectionView assembly: grouping/sorting descriptions, event arguments, group info,
// and the swipe and info interfaces of its Internal namespace.
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView {
    public enum DXScrollToPosition { MakeVisible, Start, Center, End }
    public enum FullSwipeMode { None, Start, End, Both }

    /// <summary>Groups items by the value at FieldName (a property path), by date only for GroupInterval Date.</summary>
    public class GroupDescription : BindableObject {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GroupDescription), null);
        public static readonly BindableProperty GroupIntervalProperty = BindableProperty.Create(nameof(GroupInterval), typeof(DataGroupInterval), typeof(GroupDescription), DataGroupInterval.Default);
        public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(GroupDescription), null);

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public DataGroupInterval GroupInterval { get => (DataGroupInterval)GetValue(GroupIntervalProperty); set => SetValue(GroupIntervalProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }

        /// <summary>The group key of an item.</summary>
        public object GetGroupValue(object item) {
            object value = PropertyPath.GetValue(item, FieldName);
            switch(GroupInterval) {
                case DataGroupInterval.Date:
                    return value is DateTime d ? d.Date : value;
                case DataGroupInterval.DisplayText:
                    return value?.ToString();
                case DataGroupInterval.Alphabetical:
                    var s = value?.ToString();
                    return string.IsNullOrEmpty(s) ? string.Empty : char.ToUpperInvariant(s[0]).ToString();
                default:
                    return value;
            }
        }
        public string FormatValue(object value) {
            if(value == null)
                return string.Empty;
            return string.IsNullOrEmpty(DisplayFormat) ? value.ToString() : string.Format(DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}", value);
        }
    }

    /// <summary>Sorts by the value at FieldName; a SortOrder of None sorts ascending.</summary>
    public class SortDescription : BindableObject {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(SortDescription), null);
        public static readonly BindableProperty SortOrderProperty = BindableProperty.Create(nameof(SortOrder), typeof(DataSortOrder), typeof(SortDescription), DataSortOrder.Ascending);
        public static readonly BindableProperty SortModeProperty = BindableProperty.Create(nameof(SortMode), typeof(DataSortMode), typeof(SortDescription), DataSortMode.Default);

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public DataSortOrder SortOrder { get => (DataSortOrder)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
        public DataSortMode SortMode { get => (DataSortMode)GetValue(SortModeProperty); set => SetValue(SortModeProperty, value); }
        public DataSortOrder ActualSortOrder => SortOrder == DataSortOrder.None ? DataSortOrder.Ascending : SortOrder;
        public DataSortMode ActualSortMode => SortMode;
    }

    public class CollectionViewGestureEventArgs : EventArgs {
        public CollectionViewGestureEventArgs(object item, int itemHandle) {
            Item = item;
            ItemHandle = itemHandle;
        }
        public object Item { get; }
        public int ItemHandle { get; }
    }

    public class DXCollectionViewScrolledEventArgs : EventArgs {
        public DXCollectionViewScrolledEventArgs(int firstVisibleItemHandle, int lastVisibleItemHandle, double offsetY) {
            FirstVisibleItemHandle = firstVisibleItemHandle;
            LastVisibleItemHandle = lastVisibleItemHandle;
            OffsetY = offsetY;
        }
        public int FirstVisibleItemHandle { get; }
        public int LastVisibleItemHandle { get; }
        public double OffsetY { get; }
    }

    /// <summary>One group of a grouped collection view: its value, texts and handle.</summary>
    public class GroupInfo {
        public GroupInfo(DXCollectionView collectionView, int itemHandle, string groupCaption, object groupValue, string groupValueText,
            string headerText, bool isCollapsed, DataGroupInterval groupInterval) {
            CollectionView = collectionView;
            ItemHandle = itemHandle;
            GroupCaption = groupCaption;
            GroupValue = groupValue;
            GroupValueText = groupValueText;
            HeaderText = headerText;
            IsCollapsed = isCollapsed;
            GroupInterval = groupInterval;
        }
        public DXCollectionView CollectionView { get; }
        public int ItemHandle { get; }
        public string GroupCaption { get; }
        public object GroupValue { get; }
        public string GroupValueText { get; }
        public string HeaderText { get; }
        public bool IsCollapsed { get; }
        public DataGroupInterval GroupInterval { get; }
    }

    /// <summary>The look a collection view hands to its row infos.</summary>
    public class CollectionViewAppearance {
    }
    public enum CollectionViewRowType { Item, GroupHeader }

    static class PropertyPath {
        public static object GetValue(object item, string path) {
            if(item == null || string.IsNullOrEmpty(path) || path == ".")
                return item;
            object current = item;
            foreach(var part in path.Split('.')) {
                if(current == null)
                    return null;
                var prop = current.GetType().GetProperty(part);
                if(prop == null)
                    return null;
                current = prop.GetValue(current);
            }
            return current;
        }
    }
}

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>A collection view that gives the binding context of a row by its visible index.</summary>
    public interface IDXCollectionView {
        object GetInfo(int visibleIndex, bool updateInfo);
    }

    /// <summary>Row info that restyles itself from the collection view's appearance.</summary>
    public abstract class ElementViewInfo {
        public virtual void UpdateAppearance(CollectionViewAppearance appearance, CollectionViewRowType rowType) {
        }
    }
    public class GroupItemViewInfo : ElementViewInfo {
        public GroupItemViewInfo(GroupInfo groupInfo) {
            GroupInfo = groupInfo;
        }
        public GroupInfo GroupInfo { get; }
    }

    /// <summary>An action shown when a row is swiped.</summary>
    public interface ISwipeItem {
        bool IsCanceled { set; }
        bool ActualIsVisible { get; }
        Color BackgroundColor { get; }
        double Size { get; }
        View View { get; }
        void DoTap(int itemHandle, object item);
    }
    /// <summary>A row template that brings its own swipe actions.</summary>
    public interface ISwipeContainer {
        FullSwipeMode FullSwipeMode { get; }
        IEnumerable<ISwipeItem> StartSwipeItems { get; }
        IEnumerable<ISwipeItem> EndSwipeItems { get; }
    }
}
