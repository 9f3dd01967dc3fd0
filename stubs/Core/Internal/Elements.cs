// Stands in for the vendor's Core assembly: element bases with a deferred-constructor lifecycle, and the
// connectors that keep logical/visual children, commands and templated content of its views.
using System;
using System.Collections.Specialized;
using System.Windows.Input;
using DevExpress.Maui;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    /// <summary>A non-visual element whose LogicalChildrenCore become its logical children.</summary>
    public abstract class DXElementBaseCore : Element {
        DXObservableCollection<Element> logicalChildren;

        protected DXElementBaseCore() {
        }
        protected internal DXObservableCollection<Element> LogicalChildrenCore {
            get {
                if(logicalChildren == null) {
                    logicalChildren = new DXObservableCollection<Element>();
                    logicalChildren.ItemsAdded += (s, e) => { foreach(var x in e.Items) AddLogicalChild(x); };
                    logicalChildren.ItemsRemoved += (s, e) => { foreach(var x in e.Items) RemoveLogicalChild(x); };
                }
                return logicalChildren;
            }
        }
    }

    /// <summary>
    /// A view with a deferred constructor: OnBeforeCtor runs once, from the base constructor or from the first
    /// EnsureCtor call (whichever is first), so fields it sets exist before any property callback; OnAfterCtor runs
    /// at the end of the base constructor.
    /// </summary>
    public abstract class DXViewElement : View {
        bool ctorStarted;

        protected DXViewElement() {
            EnsureCtor();
            OnAfterCtor();
        }
        protected void EnsureCtor() {
            if(ctorStarted)
                return;
            ctorStarted = true;
            OnBeforeCtor();
        }
        protected virtual void OnBeforeCtor() {
        }
        protected virtual void OnAfterCtor() {
        }
    }

    /// <summary>
    /// Keeps an owner's logical and visual children. Visual children go into the owner's layout children when the
    /// owner is a layout (so MAUI measures and shows them), otherwise they become logical children. The callbacks get
    /// (child, index, isVisualChild).
    /// </summary>
    public class DXChildrenConnector {
        readonly Element owner;
        readonly Action<Element, int, bool> added;
        readonly Action<Element, int, bool> removed;

        public DXChildrenConnector(Element owner, Action<Element, int, bool> added, Action<Element, int, bool> removed, bool visualChildrenAreLogical) {
            this.owner = owner;
            this.added = added;
            this.removed = removed;
            LogicalChildren = new DXObservableCollection<Element>();
            VisualChildren = new DXObservableCollection<VisualElement>();
            LogicalChildren.ItemsAdded += (s, e) => { foreach(var x in e.Items) OnLogicalAdded(x, e.StartingIndex); };
            LogicalChildren.ItemsRemoved += (s, e) => { foreach(var x in e.Items) OnLogicalRemoved(x, e.StartingIndex); };
            VisualChildren.ItemsAdded += (s, e) => { foreach(var x in e.Items) OnVisualAdded(x, e.StartingIndex, visualChildrenAreLogical); };
            VisualChildren.ItemsRemoved += (s, e) => { foreach(var x in e.Items) OnVisualRemoved(x, e.StartingIndex); };
        }
        public DXObservableCollection<Element> LogicalChildren { get; }
        public DXObservableCollection<VisualElement> VisualChildren { get; }
        /// <summary>When true, adding a logical child that already has another parent throws.</summary>
        public bool ThrowExceptionIfLogicalChildIsInTree { get; set; } = true;

        void OnLogicalAdded(Element child, int index) {
            if(child == null)
                return;
            if(ThrowExceptionIfLogicalChildIsInTree && child.Parent != null && child.Parent != owner)
                throw new InvalidOperationException("The element already belongs to another logical tree.");
            owner.AddLogicalChild(child);
            added?.Invoke(child, index, false);
        }
        void OnLogicalRemoved(Element child, int index) {
            if(child == null)
                return;
            owner.RemoveLogicalChild(child);
            removed?.Invoke(child, index, false);
        }
        void OnVisualAdded(VisualElement child, int index, bool asLogical) {
            if(child == null)
                return;
            if(owner is Layout layout) {
                if(!layout.Contains(child))
                    layout.Add(child);
            } else if(asLogical)
                owner.AddLogicalChild(child);
            added?.Invoke(child, index, true);
        }
        void OnVisualRemoved(VisualElement child, int index) {
            if(child == null)
                return;
            if(owner is Layout layout)
                layout.Remove(child);
            else
                owner.RemoveLogicalChild(child);
            removed?.Invoke(child, index, true);
        }
    }

    /// <summary>Runs an ICommand (when it can execute) and then an action, with a stored or given parameter.</summary>
    public class DXCommandConnector {
        readonly Action action;

        public DXCommandConnector(Action action) {
            this.action = action;
        }
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }

        /// <summary>Runs the command with the given parameter (or CommandParameter when useParameter is false) and then the action.</summary>
        public bool Execute(object parameter, bool useParameter) {
            object actual = useParameter ? parameter : CommandParameter;
            bool executed = false;
            if(Command != null && Command.CanExecute(actual)) {
                Command.Execute(actual);
                executed = true;
            }
            action?.Invoke();
            return executed;
        }
        public bool Execute() => Execute(null, false);
    }

    /// <summary>Gives the theme a view should use.</summary>
    public class DXThemeConnector {
        public Theme ActualTheme => ThemeManager.Theme;
    }

    /// <summary>
    /// Turns content (a view, a templated item or plain text) into the view shown by an owner: a View is shown as is,
    /// an item with a template (or template selector) is shown through the template with the item as binding context,
    /// and other content is shown as text in a label.
    /// </summary>
    public class DXContentConnector {
        object content;
        DataTemplate contentTemplate;
        DataTemplateSelector contentTemplateSelector;
        View actualView;
        Label textView;
        DataTemplate appliedTemplate;

        public object Content {
            get => content;
            set => SetPropertyHelper.Set(ref content, value, Update);
        }
        public DataTemplate ContentTemplate {
            get => contentTemplate;
            set => SetPropertyHelper.Set(ref contentTemplate, value, Update);
        }
        public DataTemplateSelector ContentTemplateSelector {
            get => contentTemplateSelector;
            set => SetPropertyHelper.Set(ref contentTemplateSelector, value, Update);
        }
        public View ActualView => actualView;
        /// <summary>The label that shows text content, when content is shown as text.</summary>
        public Label TextView => actualView as Label == textView ? textView : null;
        public event EventHandler ActualViewChanged;
        public event EventHandler<View> TextViewCreated;

        void Update() {
            View view;
            if(content is View v) {
                view = v;
                appliedTemplate = null;
            } else {
                var template = contentTemplateSelector != null ? contentTemplateSelector.SelectTemplate(content, null) : contentTemplate;
                if(template != null) {
                    if(template == appliedTemplate && actualView != null && actualView != textView) {
                        actualView.BindingContext = content;
                        return;
                    }
                    view = template.CreateContent() as View;
                    if(view != null)
                        view.BindingContext = content;
                    appliedTemplate = template;
                } else if(content != null) {
                    appliedTemplate = null;
                    if(textView == null) {
                        textView = new Label();
                        TextViewCreated?.Invoke(this, textView);
                    }
                    textView.Text = content.ToString();
                    view = textView;
                } else {
                    appliedTemplate = null;
                    view = null;
                }
            }
            if(view == actualView)
                return;
            actualView = view;
            ActualViewChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
