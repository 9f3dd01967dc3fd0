/*
 * A XAML markup extension that builds a Mapping from a field name, a converter and a conversion
 * behaviour.
 */
namespace DevExpress.Maui.Scheduler {
    using System;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;

    [AcceptEmptyServiceProvider]
    public class MappingExtension : IMarkupExtension {
        public string FieldName { get; set; }
        public IValueConverter Converter { get; set; }
        /// <summary>
        /// ProvideValue always copies this value into the new Mapping, so when it is left unset the
        /// enum's default replaces the Mapping constructor's BetweenFieldAndMapping.
        /// </summary>
        public MappingConversionBehavior ConversionBehavior { get; set; }
        public MappingExtension() {
        }
        public MappingExtension(string fieldName) {
            FieldName = fieldName;
        }
        /// <summary>
        /// Every call returns a new Mapping, so elements that use the extension never share one
        /// instance.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) {
            return new Mapping() {
                FieldName = FieldName,
                Converter = Converter,
                ConversionBehavior = ConversionBehavior
            };
        }
    }
}
