/*
 * Shows one time zone entry and works out two effective text colors from its inputs. Callers set
 * DisplayNameTextColor, UtcOffsetTextColor, AccentColor and IsSelected as bindable properties, and
 * each change callback recomputes ActualDisplayNameTextColor and/or ActualUtcOffsetTextColor.
 * While selected, both effective colors take the accent color; otherwise each takes its own base
 * color. SeparatorColor is only stored here and has no callback. Until one of the callbacks fires,
 * both effective colors keep their default value.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal;
public partial class TimeZoneView : ContentView {
    /// <summary>
    /// These strings are the names passed to BindableProperty.Create below, so change notifications
    /// for each property carry the same name.
    /// </summary>
    public const string ActualDisplayNameTextColorPropertyName = "ActualDisplayNameTextColor";
    public const string ActualUtcOffsetTextColorPropertyName = "ActualUtcOffsetTextColor";
    public const string DisplayNameTextColorPropertyName = "DisplayNameTextColor";
    public const string UtcOffsetTextColorPropertyName = "UtcOffsetTextColor";
    public const string AccentColorPropertyName = "AccentColor";
    public const string SeparatorColorPropertyName = "SeparatorColor";
    public const string IsSelectedPropertyName = "IsSelected";

    /// <summary>
    /// Has no change callback of its own. UpdateActualDisplayNameTextColor writes it through the
    /// private CLR setter.
    /// </summary>
    public static readonly BindableProperty ActualDisplayNameTextColorProperty =
        BindableProperty.Create(ActualDisplayNameTextColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Unlike the display name counterpart, its CLR setter is public, so outside code can overwrite
    /// the derived value. The next change to UtcOffsetTextColor, AccentColor or IsSelected
    /// recomputes it.
    /// </summary>
    public static readonly BindableProperty ActualUtcOffsetTextColorProperty =
        BindableProperty.Create(ActualUtcOffsetTextColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty DisplayNameTextColorProperty =
        BindableProperty.Create(DisplayNameTextColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnDisplayNameTextColorPropertyChanged);

    public static readonly BindableProperty UtcOffsetTextColorProperty =
        BindableProperty.Create(UtcOffsetTextColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnUtcOffsetTextColorPropertyChanged);

    public static readonly BindableProperty AccentColorProperty =
        BindableProperty.Create(AccentColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnAccentColorPropertyChanged);

    public static readonly BindableProperty SeparatorColorProperty =
        BindableProperty.Create(SeparatorColorPropertyName, typeof(Color), typeof(TimeZoneView),
            defaultBindingMode: BindingMode.TwoWay);

    /// <summary>
    /// Defaults to false, so a view uses its base colors until IsSelected is set to true.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty =
        BindableProperty.Create(IsSelectedPropertyName, typeof(bool), typeof(TimeZoneView), default(bool),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnIsSelectedPropertyChanged);

    public TimeZoneView() {
        InitializeComponent();
    }

    public Color ActualDisplayNameTextColor {
        get { return (Color)GetValue(ActualDisplayNameTextColorProperty); }
        private set { SetValue(ActualDisplayNameTextColorProperty, value); }
    }

    public Color ActualUtcOffsetTextColor {
        get { return (Color)GetValue(ActualUtcOffsetTextColorProperty); }
        set { SetValue(ActualUtcOffsetTextColorProperty, value); }
    }

    public Color DisplayNameTextColor {
        get { return (Color)GetValue(DisplayNameTextColorProperty); }
        set { SetValue(DisplayNameTextColorProperty, value); }
    }

    public Color UtcOffsetTextColor {
        get { return (Color)GetValue(UtcOffsetTextColorProperty); }
        set { SetValue(UtcOffsetTextColorProperty, value); }
    }

    public Color AccentColor {
        get { return (Color)GetValue(AccentColorProperty); }
        set { SetValue(AccentColorProperty, value); }
    }

    public Color SeparatorColor {
        get { return (Color)GetValue(SeparatorColorProperty); }
        set { SetValue(SeparatorColorProperty, value); }
    }

    public bool IsSelected {
        get { return (bool)GetValue(IsSelectedProperty); }
        set { SetValue(IsSelectedProperty, value); }
    }

    /// <summary>
    /// Example: if IsSelected is true and AccentColor is blue, the display name becomes blue
    /// whatever DisplayNameTextColor holds. Once IsSelected turns false, it goes back to
    /// DisplayNameTextColor.
    /// </summary>
    void UpdateActualDisplayNameTextColor() {
        ActualDisplayNameTextColor = IsSelected ? AccentColor : DisplayNameTextColor;
    }

    void UpdateActualUtcOffsetTextColor() {
        ActualUtcOffsetTextColor = IsSelected ? AccentColor : UtcOffsetTextColor;
    }

    /// <summary>
    /// Only the display name color depends on this input, so only that derived value is recomputed.
    /// </summary>
    static void OnDisplayNameTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
        if (bindable is TimeZoneView view)
            view.UpdateActualDisplayNameTextColor();
    }

    static void OnUtcOffsetTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
        if (bindable is TimeZoneView view)
            view.UpdateActualUtcOffsetTextColor();
    }

    /// <summary>
    /// The accent feeds both derived colors, so both are recomputed. While the view is unselected,
    /// this leaves their values unchanged.
    /// </summary>
    static void OnAccentColorPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
        if (bindable is TimeZoneView view) {
            view.UpdateActualDisplayNameTextColor();
            view.UpdateActualUtcOffsetTextColor();
        }
    }

    /// <summary>
    /// A change in selection switches the source of both derived colors between the accent and the
    /// base colors, so both must be recomputed here.
    /// </summary>
    static void OnIsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
        if (bindable is TimeZoneView view) {
            view.UpdateActualDisplayNameTextColor();
            view.UpdateActualUtcOffsetTextColor();
        }
    }
}
