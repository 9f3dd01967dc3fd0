// Stands in for the vendor's Core assembly: appearance objects, their owners, and the view invalidation contract.
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    /// <summary>An object whose look depends on attached appearance objects; told when one of them changes.</summary>
    public interface IAppearanceOwner {
        void OnAppearanceChanged(bool isThemeChanged);
    }
    /// <summary>An appearance object that reports its changes to the owner it is attached to.</summary>
    public interface IAppearanceElement {
        void Attach(IAppearanceOwner owner);
        void Detach();
    }

    public class DXViewInvalidateEventArgs : EventArgs {
        public DXViewInvalidateEventArgs(bool isThemeChanged) {
            IsThemeChanged = isThemeChanged;
        }
        public bool IsThemeChanged { get; }
    }
    /// <summary>A view that asks its platform part to redraw through InvalidateView.</summary>
    public interface IDXViewController {
        event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
    }

    /// <summary>The resolved look of an owner: computed values read from the owner and its appearance objects.</summary>
    public abstract class ActualAppearanceBase {
        protected ActualAppearanceBase(IAppearanceOwner owner) {
            Owner = owner;
        }
        public IAppearanceOwner Owner { get; }
        protected virtual Element Element => Owner as Element;
    }
}

namespace DevExpress.Maui.Core {
    using DevExpress.Maui.Core.Internal;

    /// <summary>
    /// Base of the appearance objects set on views. Property changes go through RaiseChanged, which tells the owner
    /// the object is attached to (and raises Changed).
    /// </summary>
    public abstract class AppearanceBase : BindableObject, IAppearanceElement {
        IAppearanceOwner owner;

        protected IAppearanceOwner Owner => owner;
        public event EventHandler Changed;

        public static void RaiseChanged<TOwner, T>(TOwner appearance, T oldValue, T newValue) where TOwner : AppearanceBase {
            appearance?.OnChanged();
        }
        protected virtual void OnChanged() {
            Changed?.Invoke(this, EventArgs.Empty);
            owner?.OnAppearanceChanged(false);
        }
        void IAppearanceElement.Attach(IAppearanceOwner owner) {
            this.owner = owner;
        }
        void IAppearanceElement.Detach() {
            owner = null;
        }
    }
}
