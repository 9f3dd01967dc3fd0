// Stands in for the vendor's Core assembly: helpers that reach MAUI element internals (values set "from the renderer")
// and create bindable properties from code.
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public static class MauiReflection {
        public static class Element {
            /// <summary>Sets a value the way a platform renderer would, keeping any binding set on the property.</summary>
            public static void SetValueFromRenderer(BindableObject obj, BindableProperty property, object value) {
                if(obj is global::Microsoft.Maui.Controls.Element element)
                    element.SetValueFromRenderer(property, value);
                else
                    obj.SetValue(property, value);
            }
        }
    }

    public class BindingUtils {
        public static BindingUtils Instance { get; } = new BindingUtils();
        public BindableProperty CreateBindableProperty<TOwner, T>(string propertyName, T defaultValue = default,
            BindingMode defaultBindingMode = BindingMode.OneWay, BPChangeDelegate<TOwner, T> propertyChanged = null) where TOwner : BindableObject {
            return new BPRegistrar<TOwner>().Create(propertyName, defaultValue, propertyChanged, mode: defaultBindingMode);
        }
    }
}
