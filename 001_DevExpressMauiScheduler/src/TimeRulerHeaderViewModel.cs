/*
 * Holds the text and styling of a time-ruler header. Create seeds three option groups from the
 * view's resolved appearance. The first holds background, border, padding and spacing, the second
 * styles the main Text and the third styles AdditionalText. Each public style property reads from
 * one group and writes by assigning back the result of a Set… call on it, so the groups hold all
 * the stored styling. Unlike the time-ruler cell, replacing a group here triggers no further
 * update.
 */
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler {
    public class TimeRulerHeaderViewModel : ItemViewModel {
        string text;
        string additionalText;
        HeaderDrawOptions drawOptions = new HeaderDrawOptions();
        TextDrawOptions textDrawOptions = new TextDrawOptions();
        TextDrawOptions additionalTextDrawOptions = new TextDrawOptions();

        /// <summary>
        /// Reads the view's appearance once and builds all three groups from it;
        /// RulerHeaderBackgroundColor fills both of the first two HeaderDrawOptions arguments.
        /// </summary>
        internal static TimeRulerHeaderViewModel Create(DayViewBase view) {
            var actualAppearance = DayViewBase.GetActualAppearance(view);
            return new TimeRulerHeaderViewModel() {
                DrawOptions = new HeaderDrawOptions(actualAppearance.RulerHeaderBackgroundColor, actualAppearance.RulerHeaderBackgroundColor, actualAppearance.RulerHeaderBorderColor, actualAppearance.RulerHeaderBorderThickness, actualAppearance.RulerHeaderContentPadding, actualAppearance.RulerHeaderTextSpacing),
                TextDrawOptions = new TextDrawOptions(actualAppearance.RulerHeaderTextColor, actualAppearance.RulerHeaderTextFontAttributes, actualAppearance.RulerHeaderTextFontFamily, actualAppearance.RulerHeaderTextFontSize),
                AdditionalTextDrawOptions = new TextDrawOptions(actualAppearance.RulerHeaderAdditionalTextColor, actualAppearance.RulerHeaderAdditionalTextFontAttributes, actualAppearance.RulerHeaderAdditionalTextFontFamily, actualAppearance.RulerHeaderAdditionalTextFontSize),
            };
        }

        /// <summary>
        /// The main header text, drawn with TextDrawOptions and written through SetProperty like
        /// the other properties.
        /// </summary>
        internal string Text {
            get => text;
            set => SetProperty(ref text, value);
        }
        /// <summary>
        /// Secondary header text drawn with AdditionalTextDrawOptions, so its colour, font and size
        /// can differ from those of Text.
        /// </summary>
        internal string AdditionalText {
            get => additionalText;
            set => SetProperty(ref additionalText, value);
        }

        public Microsoft.Maui.Graphics.Color BackgroundColor {
            get => DrawOptions.BackgroundColor;
            set {
                // Copying the current value into a local means SetProperty writes its ref into
                // that copy; the stored colour changes only when the callback replaces DrawOptions
                // with the updated options.
                var oldValue = BackgroundColor;
                SetProperty(ref oldValue, value, nameof(BackgroundColor), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetBackgroundColor(value));
            }
        }

        public Microsoft.Maui.Graphics.Color BorderColor {
            get => DrawOptions.BorderColor;
            set {
                var oldValue = BorderColor;
                SetProperty(ref oldValue, value, nameof(BorderColor), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetBorderColor(value));
            }
        }

        public Microsoft.Maui.Thickness BorderThickness {
            get => DrawOptions.BorderThickness;
            set {
                var oldValue = BorderThickness;
                SetProperty(ref oldValue, value, nameof(BorderThickness), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetBorderThickness(value));
            }
        }

        public Microsoft.Maui.Thickness ContentPadding {
            get => DrawOptions.ContentPadding;
            set {
                var oldValue = ContentPadding;
                SetProperty(ref oldValue, value, nameof(ContentPadding), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetContentPadding(value));
            }
        }

        /// <summary>
        /// Stored in DrawOptions with the box settings rather than in either text group; Create
        /// takes it from RulerHeaderTextSpacing.
        /// </summary>
        public double TextSpacing {
            get => DrawOptions.TextSpacing;
            set {
                var oldValue = TextSpacing;
                SetProperty(ref oldValue, value, nameof(TextSpacing), null, (oldVal, newVal) => DrawOptions = DrawOptions.SetTextSpacing(value));
            }
        }

        /// <summary>
        /// Styles only Text; AdditionalText has the same four settings in its own group, so
        /// changing one never changes the other.
        /// </summary>
        public Microsoft.Maui.Graphics.Color TextColor {
            get => TextDrawOptions.Color;
            set {
                var oldValue = TextColor;
                SetProperty(ref oldValue, value, nameof(TextColor), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetColor(value));
            }
        }
        public Microsoft.Maui.Controls.FontAttributes TextFontAttributes {
            get => TextDrawOptions.FontAttributes;
            set {
                var oldValue = TextFontAttributes;
                SetProperty(ref oldValue, value, nameof(TextFontAttributes), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontAttributes(value));
            }
        }
        public string TextFontFamily {
            get => TextDrawOptions.FontFamily;
            set {
                var oldValue = TextFontFamily;
                SetProperty(ref oldValue, value, nameof(TextFontFamily), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontFamily(value));
            }
        }
        public double TextFontSize {
            get => TextDrawOptions.FontSize;
            set {
                var oldValue = TextFontSize;
                SetProperty(ref oldValue, value, nameof(TextFontSize), null, (oldVal, newVal) => TextDrawOptions = TextDrawOptions.SetFontSize(value));
            }
        }

        /// <summary>
        /// Writes go to AdditionalTextDrawOptions, which Create seeds from the
        /// RulerHeaderAdditionalText appearance values.
        /// </summary>
        public Microsoft.Maui.Graphics.Color AdditionalTextColor {
            get => AdditionalTextDrawOptions.Color;
            set {
                var oldValue = AdditionalTextColor;
                SetProperty(ref oldValue, value, nameof(AdditionalTextColor), null, (oldVal, newVal) => AdditionalTextDrawOptions = AdditionalTextDrawOptions.SetColor(value));
            }
        }
        public Microsoft.Maui.Controls.FontAttributes AdditionalTextFontAttributes {
            get => AdditionalTextDrawOptions.FontAttributes;
            set {
                var oldValue = AdditionalTextFontAttributes;
                SetProperty(ref oldValue, value, nameof(AdditionalTextFontAttributes), null, (oldVal, newVal) => AdditionalTextDrawOptions = AdditionalTextDrawOptions.SetFontAttributes(value));
            }
        }
        public string AdditionalTextFontFamily {
            get => AdditionalTextDrawOptions.FontFamily;
            set {
                var oldValue = AdditionalTextFontFamily;
                SetProperty(ref oldValue, value, nameof(AdditionalTextFontFamily), null, (oldVal, newVal) => AdditionalTextDrawOptions = AdditionalTextDrawOptions.SetFontFamily(value));
            }
        }
        public double AdditionalTextFontSize {
            get => AdditionalTextDrawOptions.FontSize;
            set {
                var oldValue = AdditionalTextFontSize;
                SetProperty(ref oldValue, value, nameof(AdditionalTextFontSize), null, (oldVal, newVal) => AdditionalTextDrawOptions = AdditionalTextDrawOptions.SetFontSize(value));
            }
        }

        /// <summary>
        /// These setters only store the new group, unlike the cell view model, whose DrawOptions
        /// setter also reformats its text.
        /// </summary>
        internal HeaderDrawOptions DrawOptions {
            get => drawOptions;
            set => drawOptions = value;
        }
        internal TextDrawOptions TextDrawOptions {
            get => textDrawOptions;
            set => textDrawOptions = value;
        }
        internal TextDrawOptions AdditionalTextDrawOptions {
            get => additionalTextDrawOptions;
            set => additionalTextDrawOptions = value;
        }
    }
}
