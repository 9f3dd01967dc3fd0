/*
 * Expander around a node's check box area whose expanded state follows DXTreeView.ShowCheckBoxes;
 * it watches the bound TreeNode and reapplies the view's animation settings whenever the node, its
 * TreeView or IsChecked changes.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.TreeView {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    class TreeNodeCheckBoxExpander : Core.DXExpander {
        Internal.NPCObserver<TreeNode> node;

        TreeNode? Node => node.Object;
        DXTreeView? View => Node?.TreeView;

        public TreeNodeCheckBoxExpander() {
            node = new Internal.NPCObserver<TreeNode>(
                (ov, nv) => { OnNodeChanged(); },
                (e => { OnNodePropertyChanged(e); }));
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            this.node.Object = BindingContext as TreeNode;
        }

        void OnNodeChanged() {
            Update();
        }
        void OnNodePropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case null:
                case "":
                case nameof(TreeNode.TreeView):
                case nameof(TreeNode.IsChecked):
                    Update();
                    break;
            }
        }
        void Update() {
            if(View == null)
                return;
            // NoExpand turns animation off: the expander then uses OnlyExpand with a zero
            // duration, so showing or hiding the check boxes happens at once; any other mode is
            // used with CheckBoxExpandAnimationDuration.
            bool useAnimation = View.ActualCheckBoxExpandAnimationMode != Core.ExpandMode.NoExpand;
            HorizontalExpandMode = useAnimation ? View.ActualCheckBoxExpandAnimationMode : Core.ExpandMode.OnlyExpand;
            AnimationDuration = useAnimation ? View.CheckBoxExpandAnimationDuration : TimeSpan.Zero;
            IsExpanded = View.ShowCheckBoxes;
        }
    }
}
