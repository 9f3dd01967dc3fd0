/*
 * Names the kind of item that needs a data object. A handler supplies that object through
 * Instance, which starts null.
 */
using System;

namespace DevExpress.Maui.Scheduler {
    public class CreateSourceObjectEventArgs : EventArgs {
        readonly ItemType itemType;
        public CreateSourceObjectEventArgs(ItemType itemType) {
            this.itemType = itemType;
        }
        public ItemType ItemType { get { return itemType; } }
        public object Instance { get; set; }
    }
}
