/*
 * Describes how time ruler cells are drawn: background, tick lengths, colors and thickness,
 * content padding, and separate format strings, colors and fonts for interval labels and for slot
 * labels, plus an optional customizer object. Every public property wraps a BindableProperty
 * registered in the static constructor with AppearanceBase.RaiseChanged as its change callback, so
 * every change goes through the shared AppearanceBase path. The static constructor also creates a
 * private TimeFormatInfo and builds the two default label format strings from it, so that object
 * has to be set up before those two registrations. Init is an empty hook whose call makes sure
 * this static setup has run.
 */
using System.ComponentModel;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler;

public class TimeRulerCellAppearance : AppearanceBase
{
	public static readonly BindableProperty CustomizerProperty;

	public static readonly BindableProperty BackgroundColorProperty;

	public static readonly BindableProperty IntervalTickLengthProperty;

	public static readonly BindableProperty IntervalTickColorProperty;

	public static readonly BindableProperty SlotTickLengthProperty;

	public static readonly BindableProperty SlotTickColorProperty;

	public static readonly BindableProperty TickThicknessProperty;

	public static readonly BindableProperty ContentPaddingProperty;

	public static readonly BindableProperty IntervalLabelFormatProperty;

	public static readonly BindableProperty SlotLabelFormatProperty;

	public static readonly BindableProperty SlotLabelTextColorProperty;

	public static readonly BindableProperty SlotLabelTextFontAttributesProperty;

	public static readonly BindableProperty SlotLabelTextFontFamilyProperty;

	public static readonly BindableProperty SlotLabelTextFontSizeProperty;

	public static readonly BindableProperty IntervalLabelTextColorProperty;

	public static readonly BindableProperty IntervalLabelTextFontAttributesProperty;

	public static readonly BindableProperty IntervalLabelTextFontFamilyProperty;

	public static readonly BindableProperty IntervalLabelTextFontSizeProperty;

	/// <summary>
	/// Shared by all instances and read only during static construction, where it supplies the
	/// patterns inside the default IntervalLabelFormat and SlotLabelFormat strings.
	/// </summary>
	private static readonly TimeFormatInfo TimeFormatInfo;

	/// <summary>
	/// Optional per-cell customization object; its default is null, and it is registered with the
	/// same change callback as the visual properties, so swapping it is reported the same way.
	/// </summary>
	public ITimeRulerCellCustomizer Customizer
	{
		get
		{
			return (ITimeRulerCellCustomizer)GetValue(CustomizerProperty);
		}
		set
		{
			SetValue(CustomizerProperty, value);
		}
	}

	public Color BackgroundColor
	{
		get
		{
			return (Color)GetValue(BackgroundColorProperty);
		}
		set
		{
			SetValue(BackgroundColorProperty, value);
		}
	}

	/// <summary>
	/// Interval and slot ticks each get their own length and color but share the single
	/// TickThickness value.
	/// </summary>
	public double IntervalTickLength
	{
		get
		{
			return (double)GetValue(IntervalTickLengthProperty);
		}
		set
		{
			SetValue(IntervalTickLengthProperty, value);
		}
	}

	public Color IntervalTickColor
	{
		get
		{
			return (Color)GetValue(IntervalTickColorProperty);
		}
		set
		{
			SetValue(IntervalTickColorProperty, value);
		}
	}

	public double SlotTickLength
	{
		get
		{
			return (double)GetValue(SlotTickLengthProperty);
		}
		set
		{
			SetValue(SlotTickLengthProperty, value);
		}
	}

	public Color SlotTickColor
	{
		get
		{
			return (Color)GetValue(SlotTickColorProperty);
		}
		set
		{
			SetValue(SlotTickColorProperty, value);
		}
	}

	public double TickThickness
	{
		get
		{
			return (double)GetValue(TickThicknessProperty);
		}
		set
		{
			SetValue(TickThicknessProperty, value);
		}
	}

	public Thickness ContentPadding
	{
		get
		{
			return (Thickness)GetValue(ContentPaddingProperty);
		}
		set
		{
			SetValue(ContentPaddingProperty, value);
		}
	}

	/// <summary>
	/// Composite format string; the default holds two format items that both refer to argument 0,
	/// so one value is formatted twice with different patterns, joined by a space.
	/// </summary>
	public string IntervalLabelFormat
	{
		get
		{
			return (string)GetValue(IntervalLabelFormatProperty);
		}
		set
		{
			SetValue(IntervalLabelFormatProperty, value);
		}
	}

	/// <summary>
	/// The default holds a single format item on argument 0 with one pattern taken from
	/// TimeFormatInfo.
	/// </summary>
	public string SlotLabelFormat
	{
		get
		{
			return (string)GetValue(SlotLabelFormatProperty);
		}
		set
		{
			SetValue(SlotLabelFormatProperty, value);
		}
	}

	public Color SlotLabelTextColor
	{
		get
		{
			return (Color)GetValue(SlotLabelTextColorProperty);
		}
		set
		{
			SetValue(SlotLabelTextColorProperty, value);
		}
	}

	public FontAttributes SlotLabelTextFontAttributes
	{
		get
		{
			return (FontAttributes)GetValue(SlotLabelTextFontAttributesProperty);
		}
		set
		{
			SetValue(SlotLabelTextFontAttributesProperty, value);
		}
	}

	public string SlotLabelTextFontFamily
	{
		get
		{
			return (string)GetValue(SlotLabelTextFontFamilyProperty);
		}
		set
		{
			SetValue(SlotLabelTextFontFamilyProperty, value);
		}
	}

	/// <summary>
	/// FontSizeConverter lets a string value set from XAML be converted to the double that this
	/// property stores.
	/// </summary>
	[TypeConverter(typeof(FontSizeConverter))]
	public double SlotLabelTextFontSize
	{
		get
		{
			return (double)GetValue(SlotLabelTextFontSizeProperty);
		}
		set
		{
			SetValue(SlotLabelTextFontSizeProperty, value);
		}
	}

	public Color IntervalLabelTextColor
	{
		get
		{
			return (Color)GetValue(IntervalLabelTextColorProperty);
		}
		set
		{
			SetValue(IntervalLabelTextColorProperty, value);
		}
	}

	public FontAttributes IntervalLabelTextFontAttributes
	{
		get
		{
			return (FontAttributes)GetValue(IntervalLabelTextFontAttributesProperty);
		}
		set
		{
			SetValue(IntervalLabelTextFontAttributesProperty, value);
		}
	}

	public string IntervalLabelTextFontFamily
	{
		get
		{
			return (string)GetValue(IntervalLabelTextFontFamilyProperty);
		}
		set
		{
			SetValue(IntervalLabelTextFontFamilyProperty, value);
		}
	}

	/// <summary>
	/// Uses the same converter as SlotLabelTextFontSize, so both label sizes accept the same XAML
	/// string forms.
	/// </summary>
	[TypeConverter(typeof(FontSizeConverter))]
	public double IntervalLabelTextFontSize
	{
		get
		{
			return (double)GetValue(IntervalLabelTextFontSizeProperty);
		}
		set
		{
			SetValue(IntervalLabelTextFontSizeProperty, value);
		}
	}

	/// <summary>
	/// Has no body; calling it only forces the static constructor below to run before anything else
	/// touches the registered properties.
	/// </summary>
	internal static void Init()
	{
	}

	static TimeRulerCellAppearance()
	{
		BPRegistrar<TimeRulerCellAppearance> bPRegistrar = new BPRegistrar<TimeRulerCellAppearance>();
		// Must be created and initialized before the IntervalLabelFormat and SlotLabelFormat
		// registrations, which read its format properties; if these lines came after them, the
		// field would still be null and the static constructor would throw a
		// NullReferenceException, leaving the type unusable.
		TimeFormatInfo = new TimeFormatInfo();
		TimeFormatInfo.Initialize();
		CustomizerProperty = bPRegistrar.Create("Customizer", (ITimeRulerCellCustomizer)null, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, ITimeRulerCellCustomizer>, null);
		BackgroundColorProperty = bPRegistrar.Create("BackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Color>, null);
		// Tick lengths and TickThickness are registered with 0.0, so the defaults give
		// zero-length, zero-thickness ticks until values are set.
		IntervalTickLengthProperty = bPRegistrar.Create("IntervalTickLength", 0.0, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, double>, null);
		IntervalTickColorProperty = bPRegistrar.Create("IntervalTickColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Color>, null);
		SlotTickLengthProperty = bPRegistrar.Create("SlotTickLength", 0.0, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, double>, null);
		SlotTickColorProperty = bPRegistrar.Create("SlotTickColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Color>, null);
		TickThicknessProperty = bPRegistrar.Create("TickThickness", 0.0, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, double>, null);
		// Padding defaults to Thickness.Zero on all four sides.
		ContentPaddingProperty = bPRegistrar.Create("ContentPadding", Thickness.Zero, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Thickness>, null);
		// The concatenation yields "{0:" + first pattern + "} {0:" + second pattern + "}", so the
		// patterns come from TimeFormatInfo at type initialization rather than being fixed text.
		IntervalLabelFormatProperty = bPRegistrar.Create("IntervalLabelFormat", "{0:" + TimeFormatInfo.HourOnlyFormat + "} {0:" + TimeFormatInfo.TimeDesignatorOnlyFormat + "}", AppearanceBase.RaiseChanged<TimeRulerCellAppearance, string>, null);
		SlotLabelFormatProperty = bPRegistrar.Create("SlotLabelFormat", "{0:" + TimeFormatInfo.MinutesOnlyFormat + "}", AppearanceBase.RaiseChanged<TimeRulerCellAppearance, string>, null);
		IntervalLabelTextColorProperty = bPRegistrar.Create("IntervalLabelTextColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Color>, null);
		IntervalLabelTextFontAttributesProperty = bPRegistrar.Create("IntervalLabelTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, FontAttributes>, null);
		IntervalLabelTextFontFamilyProperty = bPRegistrar.Create("IntervalLabelTextFontFamily", (string)null, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, string>, null);
		// Both label font sizes are registered with -1.0 as their default, not a positive size;
		// font families default to null and font attributes to None.
		IntervalLabelTextFontSizeProperty = bPRegistrar.Create("IntervalLabelTextFontSize", -1.0, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, double>, null);
		SlotLabelTextColorProperty = bPRegistrar.Create("SlotLabelTextColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, Color>, null);
		SlotLabelTextFontAttributesProperty = bPRegistrar.Create("SlotLabelTextFontAttributes", FontAttributes.None, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, FontAttributes>, null);
		SlotLabelTextFontFamilyProperty = bPRegistrar.Create("SlotLabelTextFontFamily", (string)null, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, string>, null);
		SlotLabelTextFontSizeProperty = bPRegistrar.Create("SlotLabelTextFontSize", -1.0, AppearanceBase.RaiseChanged<TimeRulerCellAppearance, double>, null);
	}
}
