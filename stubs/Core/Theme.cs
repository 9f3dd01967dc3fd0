// Stands in for the vendor's Core assembly: the theme manager, its colour scheme and the ThemeColor markup extension.
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core {
    /// <summary>Named colours of a theme, as keys for XAML ({dx:ThemeColor Key=...}) and code.</summary>
    public enum ThemeColor {
        Primary, OnPrimary, Surface, OnSurface, OnSurfaceVariant, OutlineVariant, OnBackground,
        SurfaceContainer, SurfaceContainerHigh, SecondaryContainer,
        BrandPrimaryColor, NeutralAreaColor, NeutralTextColor, PageBackgroundColor, PageForegroundColor,
        SchedulerAgendaAppointmentCardColorSelected, SchedulerAgendaAppointmentTextColorSelected, SchedulerAgendaHeaderDayTextColor,
    }

    /// <summary>A light colour scheme on the Material 3 baseline palette.</summary>
    public class ColorScheme {
        public Color Primary { get; set; } = Color.FromArgb("#6750A4");
        public Color OnPrimary { get; set; } = Colors.White;
        public Color Surface { get; set; } = Color.FromArgb("#FEF7FF");
        public Color OnSurface { get; set; } = Color.FromArgb("#1D1B20");
        public Color OnSurfaceVariant { get; set; } = Color.FromArgb("#49454F");
        public Color OutlineVariant { get; set; } = Color.FromArgb("#CAC4D0");
        public Color Background { get; set; } = Color.FromArgb("#FEF7FF");
        public Color OnBackground { get; set; } = Color.FromArgb("#1D1B20");
        public Color SurfaceContainer { get; set; } = Color.FromArgb("#F3EDF7");
        public Color SurfaceContainerHigh { get; set; } = Color.FromArgb("#ECE6F0");
        public Color SecondaryContainer { get; set; } = Color.FromArgb("#E8DEF8");

        public Color GetColor(ThemeColor key) {
            switch(key) {
                case ThemeColor.Primary:
                case ThemeColor.BrandPrimaryColor:
                case ThemeColor.SchedulerAgendaAppointmentCardColorSelected:
                    return Primary;
                case ThemeColor.OnPrimary:
                case ThemeColor.SchedulerAgendaAppointmentTextColorSelected:
                    return OnPrimary;
                case ThemeColor.Surface:
                case ThemeColor.PageBackgroundColor:
                    return Surface;
                case ThemeColor.NeutralAreaColor:
                case ThemeColor.SurfaceContainer:
                    return SurfaceContainer;
                case ThemeColor.SurfaceContainerHigh:
                    return SurfaceContainerHigh;
                case ThemeColor.SecondaryContainer:
                    return SecondaryContainer;
                case ThemeColor.OnSurfaceVariant:
                case ThemeColor.NeutralTextColor:
                case ThemeColor.SchedulerAgendaHeaderDayTextColor:
                    return OnSurfaceVariant;
                case ThemeColor.OutlineVariant:
                    return OutlineVariant;
                case ThemeColor.OnBackground:
                    return OnBackground;
                default:
                    return OnSurface;
            }
        }
    }

    public class Theme {
        public Theme(ColorScheme scheme) {
            Scheme = scheme;
        }
        public ColorScheme Scheme { get; }
    }

    public static class ThemeManager {
        static Theme theme = new Theme(new ColorScheme());
        public static Theme Theme {
            get => theme;
            set {
                if(value == null || ReferenceEquals(value, theme))
                    return;
                theme = value;
                ThemeChanged?.Invoke(null, EventArgs.Empty);
            }
        }
        public static event EventHandler ThemeChanged;
    }

    /// <summary>Gives the current theme's colour for a key, optionally with an alpha.</summary>
    [ContentProperty(nameof(Key))]
    [AcceptEmptyServiceProvider]
    public class ThemeColorExtension : IMarkupExtension<Color> {
        public ThemeColorExtension() { }
        public ThemeColorExtension(ThemeColor key) {
            Key = key;
        }
        public ThemeColor Key { get; set; }
        public double Alpha { get; set; } = 1;

        public Color ProvideValue(IServiceProvider serviceProvider) {
            var color = ThemeManager.Theme.Scheme.GetColor(Key);
            return Alpha < 1 ? color.WithAlpha((float)(color.Alpha * Alpha)) : color;
        }
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
