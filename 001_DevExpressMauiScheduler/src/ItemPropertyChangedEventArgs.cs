/*
 * Reports that one property of a bound item changed by naming the item kind, the container and the
 * property. The values are fixed at construction and can only be read afterwards.
 */
using System;

namespace DevExpress.Maui.Scheduler {
    public class ItemPropertyChangedEventArgs : EventArgs {
        SourceObjectContainer item;
        string propertyName;
        ItemType itemType;
        public ItemPropertyChangedEventArgs(ItemType itemType, SourceObjectContainer item, string propertyName) {
            this.itemType = itemType;
            this.item = item;
            this.propertyName = propertyName;
        }
        public ItemType ItemType { get { return itemType; } }
        public SourceObjectContainer Item { get { return item; } }
        public string PropertyName { get { return propertyName; } }
    }
}
