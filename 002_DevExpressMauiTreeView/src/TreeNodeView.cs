/*
 * Renders one row of a tree view. It binds to a TreeNode through its binding context, lays out a
 * level indent, an optional expand button and an optional check box beside the node content, and
 * paints the selected and checked states. The node and its item are watched by two observers whose
 * handlers only request a new measure; content, lazy child creation and colors are refreshed in
 * BeforeMeasureCore, while MeasureCore reserves the side widths and passes the remainder to the
 * base content measure. ArrangeCore repeats that width arithmetic in an order chosen by the tree
 * view's check box position. Swipe item collections are mirrored into the logical children and
 * exposed through ISwipeContainer.
 */
namespace DevExpress.Maui.TreeView {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using DevExpress.Maui.CollectionView;
    using DevExpress.Maui.Core;
    using DevExpress.Maui.Mvvm;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;
    using CollectionView = DevExpress.Maui.CollectionView;

    [DevExpress.Licensing.DXLicenseMAUI]
    public class TreeNodeView : DXContentPresenter, CollectionView.Internal.ISwipeContainer {
        #region Properties
        public static readonly BindableProperty FullSwipeModeProperty;
        public static readonly BindableProperty AllowExpandButtonProperty;
        public static readonly BindableProperty AllowCheckBoxProperty;
        public static readonly BindableProperty CheckBoxIndentProperty;
        public static readonly BindableProperty ExpandButtonIndentProperty;
        public static readonly BindableProperty ExpandButtonAreaWidthProperty;
        public static readonly BindableProperty ExpandButtonAreaHeightProperty;
        public static readonly BindableProperty CheckedBackgroundColorProperty;
        public static readonly BindableProperty CheckedBorderColorProperty;
        public static readonly BindableProperty SelectedBackgroundColorProperty;
        public static readonly BindableProperty SelectedBorderColorProperty;

        /// <summary>
        /// Follows the TreeNode taken from the binding context; replacing it calls OnNodeChanged
        /// and its property notifications go to OnNodePropertyChanged.
        /// </summary>
        Internal.NPCObserver<TreeNode> node;
        /// <summary>
        /// Follows the node's Item and is re-pointed whenever the node or its Item property
        /// changes, so edits on the data object also remeasure the row.
        /// </summary>
        Internal.NPCObserver<object> nodeItem;
        /// <summary>
        /// Created lazily by their factories in BeforeMeasureCore, unless ExpandButton or CheckBox
        /// is assigned from outside first.
        /// </summary>
        DeferredElement expandButton;
        DeferredElement checkBox;
        /// <summary>
        /// Both collections are assigned in OnBeforeCtor; their add and remove events keep the
        /// logical children in step with them.
        /// </summary>
        DXObservableCollection<TreeNodeSwipeItem> startSwipeItems;
        DXObservableCollection<TreeNodeSwipeItem> endSwipeItems;

        public FullSwipeMode FullSwipeMode {
            get => (FullSwipeMode)GetValue(FullSwipeModeProperty);
            set => SetValue(FullSwipeModeProperty, value);
        }

        public bool AllowExpandButton {
            get => (bool)GetValue(AllowExpandButtonProperty);
            set => SetValue(AllowExpandButtonProperty, value);
        }
        public bool AllowCheckBox {
            get => (bool)GetValue(AllowCheckBoxProperty);
            set => SetValue(AllowCheckBoxProperty, value);
        }
        public double CheckBoxIndent {
            get => (double)GetValue(CheckBoxIndentProperty);
            set => SetValue(CheckBoxIndentProperty, value);
        }
        public double ExpandButtonIndent {
            get => (double)GetValue(ExpandButtonIndentProperty);
            set => SetValue(ExpandButtonIndentProperty, value);
        }
        public double ExpandButtonAreaWidth {
            get => (double)GetValue(ExpandButtonAreaWidthProperty);
            set => SetValue(ExpandButtonAreaWidthProperty, value);
        }
        public double ExpandButtonAreaHeight {
            get => (double)GetValue(ExpandButtonAreaHeightProperty);
            set => SetValue(ExpandButtonAreaHeightProperty, value);
        }
        public Color CheckedBackgroundColor {
            get => (Color)GetValue(CheckedBackgroundColorProperty);
            set => SetValue(CheckedBackgroundColorProperty, value);
        }
        public Color CheckedBorderColor {
            get => (Color)GetValue(CheckedBorderColorProperty);
            set => SetValue(CheckedBorderColorProperty, value);
        }
        public Color SelectedBackgroundColor {
            get => (Color)GetValue(SelectedBackgroundColorProperty);
            set => SetValue(SelectedBackgroundColorProperty, value);
        }
        public Color SelectedBorderColor {
            get => (Color)GetValue(SelectedBorderColorProperty);
            set => SetValue(SelectedBorderColorProperty, value);
        }
        /// <summary>
        /// Assigning replaces the deferred element: the old element leaves the visual children and
        /// the new one joins them only while AllowExpandButton is true.
        /// </summary>
        public VisualElement ExpandButton {
            get => expandButton.Element;
            set => expandButton.Element = value;
        }
        public VisualElement CheckBox {
            get => checkBox.Element;
            set => checkBox.Element = value;
        }
        /// <summary>
        /// Null while AllowExpandButton or AllowCheckBox is false even if an element exists, which
        /// is how measure and arrange skip a disallowed child.
        /// </summary>
        VisualElement ActualExpandButton => expandButton.ActualElement;
        VisualElement ActualCheckBox => checkBox.ActualElement;
        /// <summary>
        /// The backing collection is only assigned in OnBeforeCtor, so the getter calls EnsureCtor
        /// before reading it.
        /// </summary>
        public ObservableCollection<TreeNodeSwipeItem> StartSwipeItems {
            get {
                EnsureCtor();
                return startSwipeItems;
            }
        }
        public ObservableCollection<TreeNodeSwipeItem> EndSwipeItems {
            get {
                EnsureCtor();
                return endSwipeItems;
            }
        }
        /// <summary>
        /// Narrows the base appearance to the nested Appearance type, which is what
        /// CreateActualAppearance returns.
        /// </summary>
        protected new Appearance ActualAppearance => (Appearance)base.ActualAppearance;
        #endregion

        protected override Appearance CreateActualAppearance() {
            return new Appearance(this);
        }

        static TreeNodeView() {
            var registrator = new Core.Internal.BPRegistrar<TreeNodeView>();
            FullSwipeModeProperty = registrator.Create(nameof(FullSwipeMode), FullSwipeMode.Both);
            // The Allow flags are forwarded to the deferred elements, which add or remove an
            // existing child from the visual children without discarding it.
            AllowExpandButtonProperty = registrator.Create(nameof(AllowExpandButton), true, (x, ov, nv) => { x.expandButton.AllowElement = nv; });
            AllowCheckBoxProperty = registrator.Create(nameof(AllowCheckBox), true, (x, ov, nv) => { x.checkBox.AllowElement = nv; });
            // Indent and area sizes change only layout, so their callbacks just invalidate
            // measure.
            CheckBoxIndentProperty = registrator.Create(nameof(CheckBoxIndent), 0.0, (x, ov, nv) => x.InvalidateMeasure());
            ExpandButtonIndentProperty = registrator.Create(nameof(ExpandButtonIndent), 0.0, (x, ov, nv) => x.InvalidateMeasure());
            ExpandButtonAreaWidthProperty = registrator.Create(nameof(ExpandButtonAreaWidth), TreeNodeExpandButton.DefaultWidth, (x, ov, nv) => x.InvalidateMeasure());
            ExpandButtonAreaHeightProperty = registrator.Create(nameof(ExpandButtonAreaHeight), TreeNodeExpandButton.DefaultHeight, (x, ov, nv) => x.InvalidateMeasure());
            // Color overrides default to null so the Appearance falls back to its theme defaults;
            // a change runs UpdateCoreProperties, which ends in UpdateColors.
            CheckedBackgroundColorProperty = registrator.Create(nameof(CheckedBackgroundColor), (Color)null, (x, ov, nv) => x.UpdateCoreProperties());
            CheckedBorderColorProperty = registrator.Create(nameof(CheckedBorderColor), (Color)null, (x, ov, nv) => x.UpdateCoreProperties());
            SelectedBackgroundColorProperty = registrator.Create(nameof(SelectedBackgroundColor), (Color)null, (x, ov, nv) => x.UpdateCoreProperties());
            SelectedBorderColorProperty = registrator.Create(nameof(SelectedBorderColor), (Color)null, (x, ov, nv) => x.UpdateCoreProperties());
        }

        public TreeNodeView() {
        }

        #region CalculatedProperties
        /// <summary>
        /// VisibleLevel times the view's per-level indent, e.g. level 3 with an indent of 16 gives
        /// 48; if the node or view is null the product is null and the result is 0.
        /// </summary>
        double LevelIndent => Node?.VisibleLevel * View?.LevelIndent ?? 0;
        /// <summary>
        /// True only when the row allows the button and the owning tree view turns expand buttons
        /// on; no view means false.
        /// </summary>
        bool ShouldShowExpandButton => AllowExpandButton ? View?.ShowExpandButtons ?? false : false;
        bool ShouldShowCheckBox => AllowCheckBox ? View?.ShowCheckBoxes ?? false : false;
        /// <summary>
        /// Narrows ShouldShowExpandButton to nodes with visible children, and decides whether the
        /// button is created at all.
        /// </summary>
        bool ShowExpandButton => ShouldShowExpandButton ? Node?.HasVisibleChildren ?? false : false;
        bool ShowCheckBox => ShouldShowCheckBox;
        /// <summary>
        /// Based on ShouldShowExpandButton rather than ShowExpandButton, so leaf rows still reserve
        /// the button area and line up with siblings that have children; the area is zero when
        /// expand buttons are off.
        /// </summary>
        Size ActualExpandButtonArea => ShouldShowExpandButton ? new Size(ExpandButtonAreaWidth, ExpandButtonAreaHeight) : default;
        double ActualExpandButtonIndent => ShouldShowExpandButton ? ExpandButtonIndent : 0;
        TreeNodeCheckBoxPosition CheckBoxPosition => View?.CheckBoxPosition ?? TreeNodeCheckBoxPosition.Inline;
        #endregion

        #region CalculatedProperties
        /// <summary>
        /// Null until the binding context is a TreeNode; every calculated property above tolerates
        /// that.
        /// </summary>
        TreeNode Node => node.Object;
        DXTreeView View => Node?.TreeView;
        #endregion

        /// <summary>
        /// Observers, deferred elements and swipe collections are built here so that property
        /// callbacks and getters already find them.
        /// </summary>
        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            node = new Internal.NPCObserver<TreeNode>(OnNodeChanged, e => OnNodePropertyChanged(e));
            nodeItem = new Internal.NPCObserver<object>((ov, nv) => OnNodeItemChanged(), e => OnNodeItemPropertyChanged(e));
            // The factory reads the area size when it runs, not now; later size changes reach
            // layout through ActualExpandButtonArea.
            expandButton = new DeferredElement(this, () => new TreeNodeExpandButton() {
                WidthRequest = ExpandButtonAreaWidth,
                HeightRequest = ExpandButtonAreaHeight
            });
            // IsFirstMeasurePassed is read when the factory runs, so a check box created after the
            // first measure gets a different startup animation setting from one created during it.
            checkBox = new DeferredElement(this, () => new TreeNodeCheckBoxExpander() {
                Content = new TreeNodeCheckBox() { BindIsVisible = false },
                AllowStartupAnimation = IsFirstMeasurePassed,
            });
            startSwipeItems = new DXObservableCollection<TreeNodeSwipeItem>();
            endSwipeItems = new DXObservableCollection<TreeNodeSwipeItem>();
            // Every swipe item added to either collection becomes a logical child of this view and
            // is removed from the logical children again when taken out.
            startSwipeItems.ItemsAdded += (s, e) => LogicalChildrenCore.AddRange(e.Items);
            endSwipeItems.ItemsAdded   += (s, e) => LogicalChildrenCore.AddRange(e.Items);
            startSwipeItems.ItemsRemoved += (s, e) => e.Items.ForEach(x => LogicalChildrenCore.Remove(x));
            endSwipeItems.ItemsRemoved   += (s, e) => e.Items.ForEach(x => LogicalChildrenCore.Remove(x));
        }
        protected override void OnAfterCtor() {
            base.OnAfterCtor();
            // Vertical text centering is applied through a reflection helper rather than a plain
            // SetValue.
            Core.Internal.MauiReflection.Element.SetValueFromRenderer(this, DXContentPresenter.TextVerticalAlignmentProperty, TextAlignment.Center);
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // A binding context that is not a TreeNode leaves the node null, and the item observer
            // then follows null too.
            node.Object = BindingContext as TreeNode;
            nodeItem.Object = Node?.Item;
        }
        protected override void UpdateContentBundleConnector() {
            // Any of Content, ContentTemplate or ContentTemplateSelector switches to the templated
            // route; e.g. with only a ContentTemplate set, Content is null and the node's Item is
            // shown through that template.
            if(Content != null || ContentTemplate != null || ContentTemplateSelector != null) {
                base.ContentBundleConnector.Content = Content ?? Node?.Item;
                base.ContentBundleConnector.ContentTemplate = ContentTemplate;
                base.ContentBundleConnector.ContentTemplateSelector = ContentTemplateSelector;
                return;
            }
            // Without any template settings the tree view supplies the display text and stale
            // template settings are cleared.
            base.ContentBundleConnector.Content = View?.GetDisplayText(Node);
            base.ContentBundleConnector.ContentTemplate = null;
            base.ContentBundleConnector.ContentTemplateSelector = null;
        }
        protected override void UpdateAppearanceDefaultValues() {
            // Theme scheme colors supply the defaults that the Appearance uses whenever the
            // matching bindable color is null.
            ActualAppearance.DefaultTextColor = ThemeManager.Theme.Scheme.OnBackground;
            ActualAppearance.DefaultIconColor = ThemeManager.Theme.Scheme.OnBackground;

            // Checked and selected rows share a default background, while a selected row in
            // checked mode gets a different one; the default border colors are not assigned here.
            ActualAppearance.DefaultCheckedBackgroundColor = ThemeManager.Theme.Scheme.SurfaceContainer;
            ActualAppearance.DefaultSelectedBackgroundColor = ThemeManager.Theme.Scheme.SurfaceContainer;
            ActualAppearance.DefaultSelectedBackgroundColorInCheckedMode = ThemeManager.Theme.Scheme.SecondaryContainer;

            ActualAppearance.DefaultPadding = new(16d, 4d, 16d, 4d);
            ActualAppearance.DefaultIconIndent = 12d;
            ActualAppearance.DefaultFontSize = 14d;
            ActualAppearance.DefaultFontAttributes = FontAttributes.Bold;
        }
        /// <summary>
        /// Also recomputes colors, so the color property callbacks in the static constructor reach
        /// UpdateColors.
        /// </summary>
        protected override void UpdateCoreProperties() {
            base.UpdateCoreProperties();
            UpdateColors();
        }

        /// <summary>
        /// Node handlers only invalidate measure, so lazy children, content and colors are
        /// refreshed here.
        /// </summary>
        protected override void BeforeMeasureCore() {
            base.BeforeMeasureCore();
            // Only nodes with visible children trigger creation, so the button of a leaf row is
            // not created by this step.
            if(ShowExpandButton)
                expandButton.CreateElementIfNeeded();
            if(ShowCheckBox)
                checkBox.CreateElementIfNeeded();
            UpdateContentBundleConnector();
            UpdateColors();
        }
        /// <summary>
        /// Reserves indent, expand area and check box widths before measuring content. Example:
        /// level indent 40, area width 32, button indent 0, check box 24 with indent 8 gives
        /// extraWidth 104; with 300 available the content is measured at 196.
        /// </summary>
        protected override Size MeasureCore(Size s) {
            var expandButton = ActualExpandButton;
            var checkBox = ActualCheckBox;
            double extraWidth = LevelIndent;
            var expandButtonArea = ActualExpandButtonArea;
            double expandButtonIndent = ActualExpandButtonIndent;
            // The expand button is measured against its fixed area, not the available size.
            if(expandButton is not null && expandButton.IsVisible)
                base.MeasureChild(expandButton, expandButtonArea);
            // The area width is added even when the button is missing or hidden, matching the
            // space ArrangeExpandButton skips.
            extraWidth += expandButtonArea.Width + expandButtonIndent;
            var checkBoxSize = new Size();
            double checkBoxIndent = 0d;
            if(checkBox is not null && checkBox.IsVisible) {
                // The check box gets unlimited width and the row height, so its own desired width
                // decides the space it takes.
                checkBoxSize = base.MeasureChild(checkBox, new Size(double.PositiveInfinity, s.Height));
                checkBoxIndent = CheckBoxIndent;
            }
            extraWidth += checkBoxSize.Width + checkBoxIndent;
            // Clamped so content never gets a negative width when the side parts exceed the
            // available width.
            double width = Math.Clamp(s.Width - extraWidth, 0, s.Width);
            double height = s.Height;
            var contentSize = base.MeasureCore(new Size(width, height));
            // The row is as tall as its tallest part, e.g. content 20, area 40 and check box 24
            // give 40.
            double maxHeight = Math.Max(Math.Max(contentSize.Height, expandButtonArea.Height), checkBoxSize.Height);

            // The size returned carries the extra width plus the content width, clamped to the
            // available width, while the height is the tallest of content, expand area and check
            // box, clamped to the available height.
            extraWidth = Math.Clamp(extraWidth + contentSize.Width, 0, s.Width);
            maxHeight = Math.Clamp(maxHeight, 0, s.Height);
            return new(extraWidth, maxHeight);
        }

        /// <summary>
        /// Consumes the width in the same amounts as MeasureCore, moving x rightwards and shrinking
        /// avW before the content takes what is left.
        /// </summary>
        protected override void ArrangeCore(Rect bounds) {
            var expandButton = ActualExpandButton;
            var checkBox = ActualCheckBox;
            double x = bounds.X;
            double avW = bounds.Width;
            // Inline: level indent, expand button, check box, then content, so the check box moves
            // right with depth.
            if(CheckBoxPosition == TreeNodeCheckBoxPosition.Inline) {
                x += LevelIndent;
                avW = Math.Max(0, avW - LevelIndent);

                ArrangeExpandButton(ref x, ref avW, bounds, expandButton);
                ArrangeCheckBox(ref x, ref avW, bounds, checkBox);
                base.ArrangeCore(new Rect(new Point(x, bounds.Y), new Size(avW, bounds.Height)));
                return;
            }
            // Left: the check box comes before the level indent, so check boxes stay in one column
            // at the row's left edge at every depth.
            if(CheckBoxPosition == TreeNodeCheckBoxPosition.Left) {
                ArrangeCheckBox(ref x, ref avW, bounds, checkBox);
                x += LevelIndent;
                avW = Math.Max(0, avW - LevelIndent);
                ArrangeExpandButton(ref x, ref avW, bounds, expandButton);
                base.ArrangeCore(new Rect(new Point(x, bounds.Y), new Size(avW, bounds.Height)));
                return;
            }
            // Right: the check box is pinned to the right edge and only narrows the content; x
            // still advances past the indent and expand area.
            if(CheckBoxPosition == TreeNodeCheckBoxPosition.Right) {
                x += LevelIndent;
                avW = Math.Max(0, avW - LevelIndent);
                ArrangeRightCheckBox(ref avW, bounds, checkBox);
                ArrangeExpandButton(ref x, ref avW, bounds, expandButton);
                base.ArrangeCore(new Rect(new Point(x, bounds.Y), new Size(avW, bounds.Height)));
                return;
            }
        }
        /// <summary>
        /// Advances x and shrinks avW by the area width plus indent even when no button is
        /// arranged, keeping leaf content aligned.
        /// </summary>
        void ArrangeExpandButton(ref double x, ref double avW, Rect bounds, VisualElement expandButton) {
            var expandButtonArea = ActualExpandButtonArea;
            double expandButtonIndent = ActualExpandButtonIndent;
            if(expandButton is not null && expandButton.IsVisible)
                base.ArrangeChild(expandButton, new Rect(new Point(x, bounds.Y), new Size(expandButtonArea.Width, bounds.Height)), false);
            x += expandButtonArea.Width + expandButtonIndent;
            avW = Math.Max(0, avW - expandButtonArea.Width - expandButtonIndent);
        }
        /// <summary>
        /// Uses the size desired during measure instead of measuring again; a missing or hidden
        /// check box takes no width and no indent.
        /// </summary>
        void ArrangeCheckBox(ref double x, ref double avW, Rect bounds, VisualElement checkBox) {
            var checkBoxSize = new Size();
            double checkBoxIndent = 0d;
            if(checkBox is not null && checkBox.IsVisible) {
                checkBoxSize = base.GetDesiredSize(checkBox, true);
                checkBoxIndent = CheckBoxIndent;
                base.ArrangeChild(checkBox, new Rect(new Point(x, bounds.Y), new Size(checkBoxSize.Width, bounds.Height)), false);
            }
            x += checkBoxSize.Width + checkBoxIndent;
            avW = Math.Max(0, avW - checkBoxSize.Width - checkBoxIndent);
        }
        /// <summary>
        /// x is not moved because the check box sits at bounds.Right; its width plus CheckBoxIndent
        /// is taken off avW, leaving that indent as a gap before it.
        /// </summary>
        void ArrangeRightCheckBox(ref double avW, Rect bounds, VisualElement checkBox) {
            var checkBoxSize = new Size();
            double checkBoxIndent = 0d;
            if(checkBox is not null && checkBox.IsVisible) {
                checkBoxSize = base.GetDesiredSize(checkBox, true);
                checkBoxIndent = CheckBoxIndent;
                base.ArrangeChild(checkBox, new Rect(new Point(bounds.Right - checkBoxSize.Width, bounds.Y), new Size(checkBoxSize.Width, bounds.Height)), false);
            }
            avW = Math.Max(0, avW - checkBoxSize.Width - checkBoxIndent);
        }
        /// <summary>
        /// Needs both node and view, so a row without a bound node keeps its previous core colors.
        /// </summary>
        void UpdateColors() {
            if(Node == null || View == null)
                return;
            // Checked mode counts only when checked rows are highlighted and checking has a target
            // other than None.
            bool checkedModeActive = View.HighlightCheckedNodes && View.ActualCheckActionTarget != TreeNodeCheckActionTarget.None;
            // Only an IsChecked value equal to true counts as checked, and only while highlighting
            // is on.
            bool checkedState = View.HighlightCheckedNodes && Node.IsChecked == true;
            bool selectedState = Node.IsSelected;
            // Priority is selected in checked mode, then selected, then checked, then the plain
            // BackgroundColor; e.g. a selected and checked row outside checked mode gets
            // SelectedBackgroundColor.
            Color background = selectedState && checkedModeActive ? ActualAppearance.SelectedBackgroundColorInCheckedMode : selectedState ? ActualAppearance.SelectedBackgroundColor : checkedState ? ActualAppearance.CheckedBackgroundColor : base.BackgroundColor;
            Color borderColor = selectedState && checkedModeActive ? ActualAppearance.SelectedBorderColorInCheckedMode : selectedState ? ActualAppearance.SelectedBorderColor : checkedState ? ActualAppearance.CheckedBorderColor : base.BorderColor;
            // The chosen color is combined with the Background property into the core background.
            CoreBackground = new(background, Background);
            CoreBorderColor = borderColor;
        }
        void OnNodeChanged(TreeNode ov, TreeNode nv) {
            InvalidateMeasure();
        }
        void OnNodePropertyChanged(PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                // A null property name means all properties may have changed, so it is handled
                // like an Item change.
                case null:
                // The item observer must be re-pointed, otherwise changes on the new Item would go
                // unnoticed.
                case nameof(TreeNode.Item):
                    nodeItem.Object = Node?.Item;
                    InvalidateMeasure();
                    break;
                // These affect visibility of the expand button, level indent, display text or
                // colors; other property names are ignored.
                case nameof(TreeNode.HasVisibleChildren):
                case nameof(TreeNode.TreeView):
                case nameof(TreeNode.VisibleLevel):
                case nameof(TreeNode.IsChecked):
                case nameof(TreeNode.IsSelected):
                    InvalidateMeasure();
                    break;
            }
        }
        void OnNodeItemChanged() {
            InvalidateMeasure();
        }
        /// <summary>
        /// Any item property may feed the display text, so every change remeasures.
        /// </summary>
        void OnNodeItemPropertyChanged(PropertyChangedEventArgs e) {
            InvalidateMeasure();
        }

        /// <summary>
        /// Exposes the typed collections as ISwipeItem sequences for the swipe machinery.
        /// </summary>
        FullSwipeMode CollectionView.Internal.ISwipeContainer.FullSwipeMode => FullSwipeMode;
        IEnumerable<CollectionView.Internal.ISwipeItem> CollectionView.Internal.ISwipeContainer.StartSwipeItems => StartSwipeItems;
        IEnumerable<CollectionView.Internal.ISwipeItem> CollectionView.Internal.ISwipeContainer.EndSwipeItems => EndSwipeItems;

        /// <summary>
        /// Holds an optional child that is created on demand and kept in the owner's visual
        /// children only while allowed.
        /// </summary>
        class DeferredElement {
            VisualElement element;
            readonly TreeNodeView owner;
            readonly Func<VisualElement> createDefault;

            bool allowElement = true;
            public bool AllowElement {
                get => allowElement;
                set => SetPropertyHelper.Set(ref allowElement, value, OnAllowElementChanged);
            }

            public VisualElement Element {
                get => element;
                set => SetPropertyHelper.Set(ref element, value, OnElementChanged);
            }

            /// <summary>
            /// Null while disallowed, so callers treat a disallowed child like a missing one.
            /// </summary>
            public VisualElement ActualElement => AllowElement ? Element : null;

            public DeferredElement(TreeNodeView owner, Func<VisualElement> createDefault) {
                this.owner = owner;
                this.createDefault = createDefault;
            }
            /// <summary>
            /// Keeps an element assigned from outside and creates nothing while disallowed.
            /// </summary>
            public void CreateElementIfNeeded() {
                if(Element == null && AllowElement)
                    Element = createDefault();
            }

            /// <summary>
            /// Moves an existing element in or out of the visual children; with no element there is
            /// nothing to move.
            /// </summary>
            void OnAllowElementChanged(bool ov, bool nv) {
                if(Element == null)
                    return;
                if(!nv) owner.VisualChildrenCore.Remove(Element);
                else owner.VisualChildrenCore.Add(Element);
            }
            /// <summary>
            /// Swaps the old element for the new one, adding the new one only if currently allowed.
            /// </summary>
            void OnElementChanged(VisualElement ov, VisualElement nv) {
                if(ov != null) owner.VisualChildrenCore.Remove(ov);
                if(nv != null && AllowElement) owner.VisualChildrenCore.Add(nv);
            }
        }

        /// <summary>
        /// Resolves each row color from the owner's bindable property, falling back to the default
        /// set in UpdateAppearanceDefaultValues when it is null.
        /// </summary>
        protected class Appearance : DXContentPresenter.Appearance {
            protected new TreeNodeView Owner => (TreeNodeView)base.Owner;
            public Appearance(TreeNodeView owner) : base(owner) { }
            public Color DefaultCheckedBackgroundColor { get; set; }
            public Color DefaultCheckedBorderColor { get; set; }
            public Color DefaultSelectedBackgroundColor { get; set; }
            public Color DefaultSelectedBorderColor { get; set; }
            public Color DefaultSelectedBackgroundColorInCheckedMode { get; set; }
            public Color DefaultSelectedBorderColorInCheckedMode { get; set; }
            public Color CheckedBackgroundColor => Owner.CheckedBackgroundColor ?? DefaultCheckedBackgroundColor;
            public Color CheckedBorderColor => Owner.CheckedBorderColor ?? DefaultCheckedBorderColor;
            public Color SelectedBackgroundColor => Owner.SelectedBackgroundColor ?? DefaultSelectedBackgroundColor;
            public Color SelectedBorderColor => Owner.SelectedBorderColor ?? DefaultSelectedBorderColor;
            /// <summary>
            /// Checked-mode colors use the same owner overrides as ordinary selection, so only the
            /// defaults differ between the two modes.
            /// </summary>
            public Color SelectedBackgroundColorInCheckedMode => Owner.SelectedBackgroundColor ?? DefaultSelectedBackgroundColorInCheckedMode;
            public Color SelectedBorderColorInCheckedMode => Owner.SelectedBorderColor ?? DefaultSelectedBorderColorInCheckedMode;
        }
    }
}
