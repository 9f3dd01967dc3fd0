/*
 * Check box bound to a TreeNode through its BindingContext. An NPCObserver watches the node, and a
 * node swap or a change to its TreeView or IsChecked reapplies visibility, input handling and
 * check state from the node and its DXTreeView. A user toggle writes back to Node.IsChecked.
 */
namespace DevExpress.Maui.TreeView {
    public class TreeNodeCheckBox : Editors.CheckEdit {
        public static readonly Microsoft.Maui.Controls.BindableProperty BindIsVisibleProperty = new Core.Internal.BPRegistrar<TreeNodeCheckBox>().Create(nameof(BindIsVisible), true, mode: Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <summary>
        /// Observes the current node; the first callback runs when the observed node is replaced,
        /// the second on its PropertyChanged.
        /// </summary>
        Internal.NPCObserver<TreeNode> node;

        public bool BindIsVisible {
            get => (bool) GetValue(BindIsVisibleProperty);
            set => SetValue(BindIsVisibleProperty, value);
        }
        TreeNode? Node => node.Object;
        DXTreeView? View => Node?.TreeView;

        public TreeNodeCheckBox() {
            node = new Internal.NPCObserver<TreeNode>(
                (ov, nv) => { OnNodeChanged(); },
                (e => { OnNodePropertyChanged(e); }));
            AllowIndeterminateInput = false;
            CheckBoxIndent = 0;
            Padding = 12;
            WidthRequest = 48;
            HeightRequest = 48;
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center;
            CheckedChanged += (s, e) => { UpdateNode(); };
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Anything that is not a TreeNode clears the observed node, after which Update and
            // UpdateNode do nothing.
            this.node.Object = BindingContext as TreeNode;
        }

        void OnNodeChanged() {
            Update();
            InvalidateMeasure();
        }
        void OnNodePropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                // A null or empty property name means all properties changed, so it is handled
                // like the specific names below.
                case null:
                case "":
                case nameof(TreeNode.TreeView):
                case nameof(TreeNode.IsChecked):
                    Update();
                    InvalidateMeasure();
                    break;
            }
        }
        void Update() {
            if(Node == null || View == null)
                return;
            if(BindIsVisible)
                IsVisible = View.ShowCheckBoxes;
            // When the tree view's check action target is not the check box, taps pass through it
            // to the view underneath.
            InputTransparent = View.ActualCheckActionTarget != TreeNodeCheckActionTarget.CheckBox;
            IsChecked = Node.IsChecked;
        }
        void UpdateNode() {
            if(Node == null)
                return;
            Node.IsChecked = IsChecked;
            Update();
        }
    }
}
