// Stands in for the vendor's Core assembly: the base of its laid-out views. It is a MAUI Layout whose layout manager
// calls the view's MeasureCore/ArrangeCore, with a deferred-constructor lifecycle, appearance and theme hooks.
using System;
using System.Linq;
using DevExpress.Maui;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace DevExpress.Maui.Core.Internal {
    public abstract class DXViewBaseCore : Layout {
        bool ctorStarted;
        DXChildrenConnector childrenConnector;
        Appearance actualAppearance;
        DXThemeConnector themeConnector;
        bool themeSubscribed;

        protected DXViewBaseCore() {
            EnsureCtor();
            OnAfterCtor();
            Loaded += OnLoaded;
        }

        #region lifecycle
        protected void EnsureCtor() {
            if(ctorStarted)
                return;
            ctorStarted = true;
            OnBeforeCtor();
        }
        protected virtual void OnBeforeCtor() {
            childrenConnector = new DXChildrenConnector(this, OnChildAddedCore, OnChildRemovedCore, true);
        }
        protected virtual void OnAfterCtor() {
        }
        /// <summary>True once OnInitialized has run: when the view first gets a parent or is first measured.</summary>
        public bool IsInitialized { get; private set; }
        protected virtual void OnInitialized() {
        }
        protected virtual void OnLoaded(object sender, EventArgs e) {
        }
        void EnsureInitialized() {
            if(IsInitialized)
                return;
            IsInitialized = true;
            OnInitialized();
        }
        protected override void OnParentSet() {
            base.OnParentSet();
            if(Parent != null) {
                SubscribeTheme();
                EnsureInitialized();
            } else
                UnsubscribeTheme();
        }
        #endregion

        #region children
        protected DXChildrenConnector ChildrenConnector {
            get {
                EnsureCtor();
                return childrenConnector;
            }
        }
        protected internal DXObservableCollection<Element> LogicalChildrenCore => ChildrenConnector.LogicalChildren;
        protected internal DXObservableCollection<VisualElement> VisualChildrenCore => ChildrenConnector.VisualChildren;
        protected virtual void OnChildAddedCore(Element child, int index, bool isVisualChild) {
            if(isVisualChild)
                InvalidateMeasure();
        }
        protected virtual void OnChildRemovedCore(Element child, int index, bool isVisualChild) {
            if(isVisualChild)
                InvalidateMeasure();
        }
        #endregion

        #region appearance and theme
        protected DXThemeConnector ThemeConnector => themeConnector ??= new DXThemeConnector();
        protected Appearance ActualAppearance {
            get {
                if(actualAppearance == null) {
                    actualAppearance = CreateActualAppearance();
                    UpdateAppearanceDefaultValues();
                }
                return actualAppearance;
            }
        }
        protected virtual Appearance CreateActualAppearance() => new Appearance(this);
        protected virtual void UpdateAppearanceDefaultValues() {
        }
        /// <summary>Applies the resolved appearance to what the view shows.</summary>
        protected virtual void UpdateCoreProperties() {
        }
        protected virtual void OnThemeChanged() {
        }
        void SubscribeTheme() {
            if(themeSubscribed)
                return;
            themeSubscribed = true;
            ThemeManager.ThemeChanged += OnThemeManagerThemeChanged;
        }
        void UnsubscribeTheme() {
            if(!themeSubscribed)
                return;
            themeSubscribed = false;
            ThemeManager.ThemeChanged -= OnThemeManagerThemeChanged;
        }
        void OnThemeManagerThemeChanged(object sender, EventArgs e) {
            if(actualAppearance != null)
                UpdateAppearanceDefaultValues();
            OnThemeChanged();
            UpdateCoreProperties();
            InvalidateMeasure();
        }
        #endregion

        #region measure and arrange
        /// <summary>True after the first measure pass.</summary>
        protected bool IsFirstMeasurePassed { get; private set; }
        /// <summary>Invalidates the measure; the flag is kept for callers that tell whether the change is visual only.</summary>
        protected void InvalidateMeasure(bool onlyVisual) {
            InvalidateMeasure();
        }
        protected virtual void BeforeMeasureCore() {
        }
        /// <summary>Measures the content inside the padding; by default the largest desired size of the visual children.</summary>
        protected virtual Size MeasureCore(Size availableSize) {
            double w = 0, h = 0;
            foreach(var child in VisualChildrenCore.ToList()) {
                if(!child.IsVisible)
                    continue;
                var s = MeasureChild(child, availableSize);
                w = Math.Max(w, s.Width);
                h = Math.Max(h, s.Height);
            }
            return new Size(w, h);
        }
        /// <summary>Arranges the content inside the padding; by default every visual child fills the bounds.</summary>
        protected virtual void ArrangeCore(Rect bounds) {
            foreach(var child in VisualChildrenCore.ToList()) {
                if(child.IsVisible)
                    ArrangeChild(child, bounds, false);
            }
        }
        protected Size MeasureChild(VisualElement child, Size availableSize, bool ignoreMargins = false) {
            if(child == null)
                return Size.Zero;
            return ((IView)child).Measure(Math.Max(0, availableSize.Width), Math.Max(0, availableSize.Height));
        }
        protected void ArrangeChild(VisualElement child, Rect bounds, bool ignoreMargins = false) {
            if(child == null)
                return;
            ((IView)child).Arrange(bounds);
        }
        protected Size GetDesiredSize(VisualElement child, bool includeMargins = true) {
            if(child == null)
                return Size.Zero;
            return child.DesiredSize;
        }

        internal Size MeasureLayout(double widthConstraint, double heightConstraint) {
            EnsureInitialized();
            BeforeMeasureCore();
            var padding = Padding;
            double w = WidthRequest >= 0 ? WidthRequest : widthConstraint;
            double h = HeightRequest >= 0 ? HeightRequest : heightConstraint;
            var content = MeasureCore(new Size(Math.Max(0, w - padding.HorizontalThickness), Math.Max(0, h - padding.VerticalThickness)));
            IsFirstMeasurePassed = true;
            double width = WidthRequest >= 0 ? WidthRequest : content.Width + padding.HorizontalThickness;
            double height = HeightRequest >= 0 ? HeightRequest : content.Height + padding.VerticalThickness;
            width = Math.Max(MinimumWidthRequest > 0 ? MinimumWidthRequest : 0, width);
            height = Math.Max(MinimumHeightRequest > 0 ? MinimumHeightRequest : 0, height);
            return new Size(width, height);
        }
        internal void ArrangeLayout(Rect bounds) {
            var padding = Padding;
            ArrangeCore(new Rect(bounds.X + padding.Left, bounds.Y + padding.Top,
                Math.Max(0, bounds.Width - padding.HorizontalThickness), Math.Max(0, bounds.Height - padding.VerticalThickness)));
        }
        protected override Size MeasureOverride(double widthConstraint, double heightConstraint) {
            var margin = Margin;
            var size = MeasureLayout(widthConstraint - margin.HorizontalThickness, heightConstraint - margin.VerticalThickness);
            return new Size(size.Width + margin.HorizontalThickness, size.Height + margin.VerticalThickness);
        }
        protected override Size ArrangeOverride(Rect bounds) {
            var size = base.ArrangeOverride(bounds);
            if(Handler == null)
                ArrangeLayout(new Rect(Point.Zero, size));
            return size;
        }
        protected override ILayoutManager CreateLayoutManager() => new CoreLayoutManager(this);

        sealed class CoreLayoutManager : ILayoutManager {
            readonly DXViewBaseCore owner;
            public CoreLayoutManager(DXViewBaseCore owner) {
                this.owner = owner;
            }
            public Size Measure(double widthConstraint, double heightConstraint) => owner.MeasureLayout(widthConstraint, heightConstraint);
            public Size ArrangeChildren(Rect bounds) {
                owner.ArrangeLayout(bounds);
                return bounds.Size;
            }
        }
        #endregion

        /// <summary>The resolved look of a view: defaults set from the theme, read together with the owner's properties.</summary>
        public class Appearance {
            public Appearance(DXViewBaseCore owner) {
                Owner = owner;
            }
            public DXViewBaseCore Owner { get; }
        }
    }
}

namespace DevExpress.Maui.Core {
    using DevExpress.Maui.Core.Internal;

    /// <summary>A non-visual element of a view's logical tree.</summary>
    public abstract class DXElementBase : DXElementBaseCore {
    }

    public abstract class DXViewBase : DXViewBaseCore {
    }

    /// <summary>A background made of an optional colour over a brush: the colour wins when set.</summary>
    public readonly struct DXCoreBackground {
        public DXCoreBackground(Color color, Brush brush) {
            Color = color;
            Brush = brush;
        }
        public Color Color { get; }
        public Brush Brush { get; }
        public Brush ToBrush() => Color != null ? new SolidColorBrush(Color) : Brush;
    }
}
