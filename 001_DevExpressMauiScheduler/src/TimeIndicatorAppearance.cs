/*
 * Holds the styling values for the scheduler's current-time indicator as bindable properties on an
 * AppearanceBase subclass: a public background color plus internal line height, marker size,
 * border color and border thickness. Each CLR property is a thin wrapper that reads and writes its
 * BindableProperty. The static constructor registers all five through one BPRegistrar and passes
 * AppearanceBase.RaiseChanged as each change callback.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler;

public class TimeIndicatorAppearance : AppearanceBase
{
	public static readonly BindableProperty BackgroundColorProperty;

	internal static readonly BindableProperty LineHeightProperty;

	internal static readonly BindableProperty BorderColorProperty;

	internal static readonly BindableProperty BorderThicknessProperty;

	internal static readonly BindableProperty MarkerSizeProperty;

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

	internal Size MarkerSize
	{
		get
		{
			return (Size)GetValue(MarkerSizeProperty);
		}
		set
		{
			SetValue(MarkerSizeProperty, value);
		}
	}

	internal double LineHeight
	{
		get
		{
			return (double)GetValue(LineHeightProperty);
		}
		set
		{
			SetValue(LineHeightProperty, value);
		}
	}

	internal Color BorderColor
	{
		get
		{
			return (Color)GetValue(BorderColorProperty);
		}
		set
		{
			SetValue(BorderColorProperty, value);
		}
	}

	internal Thickness BorderThickness
	{
		get
		{
			return (Thickness)GetValue(BorderThicknessProperty);
		}
		set
		{
			SetValue(BorderThicknessProperty, value);
		}
	}

	/// <summary>
	/// Has no body; a call to it only makes sure the static constructor has run, since a class with
	/// an explicit static constructor is initialized on first access to any of its static members.
	/// </summary>
	internal static void Init()
	{
	}

	static TimeIndicatorAppearance()
	{
		// One registrar serves every property of this type; each Create call passes the property
		// name, its default value and the change callback.
		BPRegistrar<TimeIndicatorAppearance> bPRegistrar = new BPRegistrar<TimeIndicatorAppearance>();
		BackgroundColorProperty = bPRegistrar.Create("BackgroundColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeIndicatorAppearance, Color>, null);
		LineHeightProperty = bPRegistrar.Create("LineHeight", 1.0, AppearanceBase.RaiseChanged<TimeIndicatorAppearance, double>, null);
		// Marker defaults to 8 wide by 14 high, the line height to 1.0 and the border thickness to
		// zero on all sides.
		MarkerSizeProperty = bPRegistrar.Create("MarkerSize", new Size(8.0, 14.0), AppearanceBase.RaiseChanged<TimeIndicatorAppearance, Size>, null);
		BorderColorProperty = bPRegistrar.Create("BorderColor", DXColor.Default, AppearanceBase.RaiseChanged<TimeIndicatorAppearance, Color>, null);
		BorderThicknessProperty = bPRegistrar.Create("BorderThickness", Thickness.Zero, AppearanceBase.RaiseChanged<TimeIndicatorAppearance, Thickness>, null);
	}
}
