/*
 * Swipe action button for a tree node that plugs into the collection view's swipe handling through
 * ISwipeItem. The node comes from BindingContext. A tap runs the bound Command with the node's
 * Item, then raises this item's Tap event, and finally the tree view's swipe item tap.
 */
using System;
using System.Windows.Input;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using ISwipeItem = DevExpress.Maui.CollectionView.Internal.ISwipeItem;

namespace DevExpress.Maui.TreeView {
    [DevExpress.Licensing.DXLicenseMAUIAttribute]
    public class TreeNodeSwipeItem : Core.DXContentPresenter, ISwipeItem {
        /// <summary>
        /// Property changes go straight to the command connector, whose getter makes sure
        /// construction has created it.
        /// </summary>
        public static readonly BindableProperty CommandProperty = new Core.Internal.BPRegistrar<TreeNodeSwipeItem>().Create(nameof(Command), default(ICommand), (x, ov, nv) => { x.CommandConnector.Command = nv; }, mode: BindingMode.OneWay);
        public static readonly BindableProperty CommandParameterProperty = new Core.Internal.BPRegistrar<TreeNodeSwipeItem>().Create(nameof(CommandParameter), default(object), (x, ov, nv) => { x.CommandConnector.CommandParameter = nv; }, mode: BindingMode.OneWay);

        Core.Internal.DXCommandConnector? commandConnector;
        /// <summary>
        /// Set through ISwipeItem.IsCanceled; while true the item reports itself invisible to the
        /// swipe host even if IsVisible is true.
        /// </summary>
        bool isCanceled;

        public ICommand Command {
            get => (ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }
        public object? CommandParameter {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public event EventHandler<TreeNodeSwipeItemEventArgs>? Tap;

        bool ISwipeItem.IsCanceled { set => isCanceled = value; }
        bool ISwipeItem.ActualIsVisible => IsVisible && !isCanceled;
        Microsoft.Maui.Graphics.Color ISwipeItem.BackgroundColor => CoreBackground.Color;
        double ISwipeItem.Size => GetSize();
        View ISwipeItem.View => this;

        internal TreeNode? Node => BindingContext as TreeNode;
        Core.Internal.DXCommandConnector CommandConnector {
            get {
                EnsureCtor();
                // The field is assigned in OnBeforeCtor; EnsureCtor is called first so that
                // bindable property callbacks reach a created connector.
                return commandConnector!;
            }
        }

        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            commandConnector = new Core.Internal.DXCommandConnector(() => { });
        }
        protected override void UpdateAppearanceDefaultValues() {
            base.UpdateAppearanceDefaultValues();
            // Horizontal padding is 24 on each side and shrinks to 16 on the side next to a left
            // or right icon; top or bottom icons use 10 all round.
            ActualAppearance.DefaultPaddingContent = new Thickness(24.0, 10.0, 24.0, 10.0);
            ActualAppearance.DefaultPaddingIcon = new Thickness(24.0, 10.0, 24.0, 10.0);
            ActualAppearance.DefaultPaddingContentWithLeftIcon = new Thickness(16.0, 10.0, 24.0, 10.0);
            ActualAppearance.DefaultPaddingContentWidthRightIcon = new Thickness(24.0, 10.0, 16.0, 10.0);
            ActualAppearance.DefaultPaddingContentWidthTopIcon = new Thickness(10.0);
            ActualAppearance.DefaultPaddingContentWidthBottomIcon = new Thickness(10.0);
            ActualAppearance.DefaultIconIndent = 8.0;
            ActualAppearance.DefaultHorizontalContentAlignment = LayoutAlignment.Fill;
            ActualAppearance.DefaultVerticalContentAlignment = LayoutAlignment.Center;
            ActualAppearance.DefaultFontSize = 14.0;
            ActualAppearance.DefaultBackgroundColor = Core.ThemeManager.Theme.Scheme.Primary;
            ActualAppearance.DefaultTextColor = Core.ThemeManager.Theme.Scheme.OnPrimary;
            ActualAppearance.DefaultIconColor = Core.ThemeManager.Theme.Scheme.OnPrimary;
            ActualAppearance.DefaultFontAttributes = FontAttributes.Bold;
        }
        void DoTap() {
            // The command parameter is the node's data item, not the node itself.
            CommandConnector.Execute(Node?.Item, true);
            Tap?.Invoke(this, new TreeNodeSwipeItemEventArgs(Node!, this));
            Node?.TreeView?.RaiseSwipeItemTap(this);
        }
        double GetSize() {
            // Natural width under unbounded constraints, rounded up: a measured width of 87.3
            // yields 88.
            return Math.Ceiling(MeasureOverride(double.PositiveInfinity, double.PositiveInfinity).Width);
        }
        void ISwipeItem.DoTap(int itemHandle, object item) {
            // The node comes from BindingContext rather than from these arguments.
            DoTap();
        }
    }
}
