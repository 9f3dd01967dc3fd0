// Stands in for the vendor's Core assembly: the bindable-property registrar and its typed callback delegates.
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal {
    public delegate void BPChangeDelegate<in TOwner, in T>(TOwner obj, T oldValue, T newValue);
    public delegate T BPCoerceDelegate<in TOwner, T>(TOwner obj, T value);
    public delegate bool BPValidateDelegate<in TOwner>(TOwner obj, object value);

    /// <summary>
    /// Creates bindable properties owned by TOwner with typed callbacks. The binding mode may be given as
    /// mode:, bindingMode: or defaultBindingMode: (the last one given wins); the default is OneWay.
    /// </summary>
    public class BPRegistrar<TOwner> where TOwner : BindableObject {
        public BindableProperty Create<T>(string name, T defaultValue = default,
            BPChangeDelegate<TOwner, T> propertyChanged = null,
            BPCoerceDelegate<TOwner, T> coerceValue = null,
            BPValidateDelegate<TOwner> validateValue = null,
            BindingMode mode = BindingMode.OneWay,
            BindingMode? bindingMode = null,
            BindingMode? defaultBindingMode = null) {
            BindingMode actualMode = defaultBindingMode ?? bindingMode ?? mode;
            return BindableProperty.Create(name, typeof(T), typeof(TOwner), defaultValue, actualMode,
                ToValidate(validateValue), ToChanged(propertyChanged), null, ToCoerce(coerceValue));
        }
        public BindablePropertyKey CreateReadOnly<T>(string name, T defaultValue = default,
            BPChangeDelegate<TOwner, T> propertyChanged = null,
            BPCoerceDelegate<TOwner, T> coerceValue = null,
            BindingMode mode = BindingMode.OneWayToSource) {
            return BindableProperty.CreateReadOnly(name, typeof(T), typeof(TOwner), defaultValue, mode,
                null, ToChanged(propertyChanged), null, ToCoerce(coerceValue));
        }
        public BindableProperty CreateAttached<T>(string name, T defaultValue = default,
            Action<BindableObject, T, T> propertyChanged = null, BindingMode mode = BindingMode.OneWay) {
            BindableProperty.BindingPropertyChangedDelegate changed = null;
            if(propertyChanged != null)
                changed = (b, ov, nv) => propertyChanged(b, (T)ov, (T)nv);
            return BindableProperty.CreateAttached(name, typeof(T), typeof(TOwner), defaultValue, mode, null, changed);
        }

        static BindableProperty.BindingPropertyChangedDelegate ToChanged<T>(BPChangeDelegate<TOwner, T> d) {
            if(d == null)
                return null;
            return (b, ov, nv) => d((TOwner)b, Cast<T>(ov), Cast<T>(nv));
        }
        static BindableProperty.CoerceValueDelegate ToCoerce<T>(BPCoerceDelegate<TOwner, T> d) {
            if(d == null)
                return null;
            return (b, v) => d((TOwner)b, Cast<T>(v));
        }
        static BindableProperty.ValidateValueDelegate ToValidate(BPValidateDelegate<TOwner> d) {
            if(d == null)
                return null;
            return (b, v) => d((TOwner)b, v);
        }
        static T Cast<T>(object value) => value == null ? default : (T)value;
    }
}
