// Stands in for the vendor's Core assembly: the Android handler base its controls derive from, on MAUI's ViewHandler.
// The native view is made by the subclass (CreateNativeView), set up once the handler is connected to it, and the
// handler hands out the element, the native view and the Android context the native view lives in.
using System;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.Core.Android.Internal {
    public abstract class DXViewHandler<TView, TNativeView> : ViewHandler<TView, TNativeView>
        where TView : class, IView
        where TNativeView : global::Android.Views.View {
        protected DXViewHandler() : base(ViewMapper) {
        }

        public TView Element => VirtualView;
        public TNativeView Control => ((IElementHandler)this).PlatformView as TNativeView;
        /// <summary>The Android context native views are made in (the stand-in device's application context).</summary>
        public global::Android.Content.Context Context => global::Android.App.Application.Context;

        protected abstract TNativeView CreateNativeView();
        protected virtual void Setup(TNativeView nativeView) {
        }

        protected override TNativeView CreatePlatformView() => CreateNativeView();
        protected override void ConnectHandler(TNativeView platformView) {
            base.ConnectHandler(platformView);
            Setup(platformView);
        }

        /// <summary>True when there is no native view or its Java object has been released.</summary>
        public bool IsPlatformViewDisposed() {
            var nativeView = Control;
            return nativeView == null || nativeView.Handle == IntPtr.Zero;
        }
    }
}
