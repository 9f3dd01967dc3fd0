/*
 * Toggle button drawn with a vector path that reflects a TreeNode's expanded state. The bound node
 * is watched through an NPCObserver, and Update copies IsExpanded into IsChecked and sets
 * visibility and input handling from the DXTreeView. A change of IsChecked rotates the path
 * between ContentRotation and CheckedContentRotation. A tap does not decide the new state; it is
 * forwarded to the tree view through OnNodeExpandButtonTap, and the result comes back via the
 * node's IsExpanded. Fields created in OnBeforeCtor exist before OnAfterCtor assigns the path as
 * Content.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.TreeView {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class TreeNodeExpandButton : DevExpress.Maui.Core.DXToggleButton {
        /// <summary>
        /// Path markup parsed into Geometry in OnBeforeCtor and drawn at 24 by 24 inside the 48 by
        /// 48 button.
        /// </summary>
        const string expandButtonPath = "M9.70498 6L8.29498 7.41L12.875 12L8.29498 16.59L9.70498 18L15.705 12L9.70498 6Z";

        public static readonly double DefaultWidth = 48;
        public static readonly double DefaultHeight = 48;

        public static readonly BindableProperty BindIsVisibleProperty = new Core.Internal.BPRegistrar<TreeNodeExpandButton>().Create(nameof(BindIsVisible), true, mode: BindingMode.OneWay);
        /// <summary>
        /// Rotation in degrees applied to the path while unchecked, that is, while the node is
        /// collapsed; CheckedContentRotation, default 90, applies while checked.
        /// </summary>
        public static readonly BindableProperty ContentRotationProperty = new Core.Internal.BPRegistrar<TreeNodeExpandButton>().Create(nameof(ContentRotation), 0.0, (x, ov, nv) => { x.OnContentRotationChanged(); }, mode: BindingMode.OneWay);
        public static readonly BindableProperty CheckedContentRotationProperty = new Core.Internal.BPRegistrar<TreeNodeExpandButton>().Create(nameof(CheckedContentRotation), 90.0, (x, ov, nv) => { x.OnCheckedContentRotationChanged(); }, mode: BindingMode.OneWay);

        Internal.NPCObserver<TreeNode> node;
        Path? path;

        public bool BindIsVisible {
            get => (bool) GetValue(BindIsVisibleProperty);
            set => SetValue(BindIsVisibleProperty, value);
        }
        public double ContentRotation {
            get => (double) GetValue(ContentRotationProperty);
            set => SetValue(ContentRotationProperty, value);
        }
        public double CheckedContentRotation {
            get => (double) GetValue(CheckedContentRotationProperty);
            set => SetValue(CheckedContentRotationProperty, value);
        }

        TreeNode? Node => node.Object;
        DXTreeView? View => Node?.TreeView;

        /// <summary>
        /// False when no node is bound, so the rotation is then set without animation.
        /// </summary>
        bool AllowExpandAnimation => Node?.AllowExpandAnimation ?? false;

        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            // Rotation is applied to whatever view the content connector currently presents, so it
            // is reapplied whenever that view changes.
            ContentConnector.ActualViewChanged += (s, e) => { OnActualContentViewChanged(); };
            this.node = new Internal.NPCObserver<TreeNode>(
                (ov, nv) => { OnNodeChanged(); },
                (e => { OnNodePropertyChanged(e); }));
            var pathGeometry = new PathGeometryConverter().ConvertFromString(expandButtonPath) as Geometry;
            path = new Path() {
                WidthRequest = 24,
                HeightRequest = 24,
                Data = pathGeometry
            };
        }
        protected override void OnAfterCtor() {
            base.OnAfterCtor();
            ButtonType = Core.DXButtonType.Text;
            VerticalContentAlignment = LayoutAlignment.Center;
            HorizontalContentAlignment = LayoutAlignment.Center;
            UseRippleEffect = false;
            Padding = 4;
            WidthRequest = DefaultWidth;
            HeightRequest = DefaultHeight;
            CornerRadius = 0;
            PressedScale = 1;
            AnimationDuration = TimeSpan.FromMilliseconds(150);
            Content = path;
        }
        protected override void UpdateAppearanceDefaultValues() {
            base.UpdateAppearanceDefaultValues();
            var theme = ThemeConnector.ActualTheme;
            var appearance = ActualAppearance;
            appearance.DefaultBorderThickness = 0;
            appearance.DefaultCornerRadius = 0;
            appearance.DefaultFontSize = 14.0;
            appearance.DefaultFontAttributes = FontAttributes.Bold;
            appearance.DefaultIconWidth = 18;
            appearance.DefaultIconHeight = 18;
            appearance.DefaultIconIndent = 8.0;
            appearance.DefaultBackgroundColor = Colors.Transparent;
            appearance.DefaultPressedBackgroundColor = Colors.Transparent;
            appearance.DefaultDisabledBackgroundColor = Colors.Transparent;
            appearance.DefaultCheckedBackgroundColor = Colors.Transparent;
            appearance.DefaultCheckedPressedBackgroundColor = Colors.Transparent;
            appearance.DefaultCheckedDisabledBackgroundColor = Colors.Transparent;
            // Every text state uses the theme's OnSurface color, and each icon color copies the
            // matching text color, so the button looks the same pressed, disabled or checked.
            appearance.DefaultTextColor = theme.Scheme.OnSurface;
            appearance.DefaultPressedTextColor = theme.Scheme.OnSurface;
            appearance.DefaultDisabledTextColor = theme.Scheme.OnSurface;
            appearance.DefaultCheckedTextColor = theme.Scheme.OnSurface;
            appearance.DefaultCheckedPressedTextColor = theme.Scheme.OnSurface;
            appearance.DefaultCheckedDisabledTextColor = theme.Scheme.OnSurface;
            appearance.DefaultIconColor = appearance.DefaultTextColor;
            appearance.DefaultPressedIconColor = appearance.DefaultPressedTextColor;
            appearance.DefaultDisabledIconColor = appearance.DefaultDisabledTextColor;
            appearance.DefaultCheckedIconColor = appearance.DefaultCheckedTextColor;
            appearance.DefaultCheckedPressedIconColor = appearance.DefaultCheckedPressedTextColor;
            appearance.DefaultCheckedDisabledIconColor = appearance.DefaultCheckedDisabledTextColor;
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            this.node.Object = BindingContext as TreeNode;
        }

        protected override void OnTap(object sender, Core.DXTapEventArgs e) {
            base.OnTap(sender, e);
            // The tree view decides whether to expand or collapse; the button's IsChecked only
            // follows the node's IsExpanded through Update.
            View?.OnNodeExpandButtonTap(Node);
        }
        protected override bool RaiseCheckedChanging(bool ov, bool nv) {
            // The base result is discarded and false is returned for every change request.
            base.RaiseCheckedChanging(ov, nv);
            return false;
        }
        protected override void OnIsCheckedChanged(bool ov, bool nv) {
            base.OnIsCheckedChanged(ov, nv);
            UpdateRotation();
        }
        protected override void UpdateCoreProperties() {
            base.UpdateCoreProperties();
            // The fill is reassigned only when the current solid brush color differs from the
            // appearance text color; the Color converts implicitly to a brush.
            if(((path?.Fill as SolidColorBrush)?.Color != ActualAppearance.TextColor))
                path.Fill = ActualAppearance.TextColor;
        }
        protected override void BeforeMeasureCore() {
            base.BeforeMeasureCore();
            // Refreshing right before measuring keeps visibility, which depends on
            // HasVisibleChildren, current when layout runs.
            Update();
        }
        void OnContentRotationChanged() {
            // Only the angle for the current state is shown, so a change to the other state's
            // angle is not applied now.
            if(!IsChecked)
                UpdateRotation();
        }
        void OnCheckedContentRotationChanged() {
            if(IsChecked)
                UpdateRotation();
        }
        void OnActualContentViewChanged() {
            UpdateRotation();
        }
        void UpdateRotation() {
            View? view = ContentConnector.ActualView;
            if(view == null)
                return;
            // Stops any running animation registered under this name before the new angle is
            // applied.
            view.AbortAnimation("RotateToAsync");
            double actualRotation = IsChecked ? CheckedContentRotation : ContentRotation;
            // Animates only when the node allows it and the button is visible. For example,
            // expanding with the defaults rotates from 0 to 90 degrees over 150 ms; otherwise
            // Rotation jumps straight to the target.
            if(AllowExpandAnimation && IsVisible) {
                view.RotateTo(actualRotation, (uint) AnimationDuration.TotalMilliseconds);
            } else {
                view.Rotation = actualRotation;
            }
        }

        void OnNodeChanged() {
            Update();
            InvalidateMeasure(false);
        }
        void OnNodePropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case null:
                case "":
                case nameof(TreeNode.TreeView):
                case nameof(TreeNode.IsExpanded):
                    Update();
                    InvalidateMeasure(false);
                    break;
            }
        }
        void Update() {
            if(Node == null || View == null)
                return;
            if(BindIsVisible)
                IsVisible = View.ShowExpandButtons && Node.HasVisibleChildren;
            // Taps pass through unless the tree view's expand action target is the expand button.
            InputTransparent = View.ActualExpandActionTarget != TreeNodeExpandActionTarget.ExpandButton;
            IsChecked = Node.IsExpanded;
        }
    }
}
