/*
 * Describes one link between a scheduler property and a field of a user object: the field name or
 * path, an optional IValueConverter, and which way conversion applies. It can be written as a
 * plain string, and it becomes read-only once frozen.
 */
namespace DevExpress.Maui.Scheduler {
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Internal;
    using Microsoft.Maui.Controls;

    [TypeConverter(typeof(MappingConverter))]
    public class Mapping : FreezableBase {
        static readonly string FieldNameName = GetPropertyName(() => default(Mapping).FieldName);
        static readonly string ConverterName = GetPropertyName(() => default(Mapping).Converter);
        static readonly string ConversionBehaviorName = GetPropertyName(() => default(Mapping).ConversionBehavior);

        string fieldName;
        string[] fieldNamePath;
        IValueConverter converter;
        MappingConversionBehavior conversionBehavior;

        /// <summary>
        /// Lets a string be assigned where a Mapping is expected. A null or empty string gives
        /// null, which every owner treats as "not mapped".
        /// </summary>
        public static implicit operator Mapping(string fieldName) {
            if (string.IsNullOrEmpty(fieldName))
                return null;
            return new Mapping(fieldName);
        }

        /// <summary>
        /// Both constructors use BetweenFieldAndMapping as the conversion behaviour.
        /// </summary>
        public Mapping() {
            conversionBehavior = MappingConversionBehavior.BetweenFieldAndMapping;
        }
        public Mapping(string fieldName) {
            this.fieldName = fieldName;
            conversionBehavior = MappingConversionBehavior.BetweenFieldAndMapping;
        }

        public string FieldName {
            get { return fieldName; }
            set {
                // A cached path split from the old name would be stale, so it is dropped whenever
                // the name really changes.
                if (SetProperty(ref fieldName, value, FieldNameName))
                    fieldNamePath = null;
            }
        }
        public IValueConverter Converter {
            get { return converter; }
            set { SetProperty(ref converter, value, ConverterName); }
        }
        public MappingConversionBehavior ConversionBehavior {
            get { return conversionBehavior; }
            set { SetProperty(ref conversionBehavior, value, ConversionBehaviorName); }
        }

        /// <summary>
        /// This is the converter actually used at run time. MappingsBase.Freeze sets it to a
        /// wrapper built from this mapping and the storage.
        /// </summary>
        internal IValueConverter ActualConverter { get; set; }
        /// <summary>
        /// The field name is split into path parts on first use, and the result is kept until
        /// FieldName changes.
        /// </summary>
        internal string[] FieldNamePath => fieldNamePath ?? (fieldNamePath = DataBinder.SplitPath(FieldName));

        protected override void FreezeCore() {
        }
    }
}
