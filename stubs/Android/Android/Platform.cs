// Stand-in for the android.content, android.graphics, android.text, android.util, android.os and
// android.icu classes the bindings and the scheduler's Android layer use. Graphics objects are
// plain Java objects of the Java side; nothing is drawn. Time-zone names come from .NET's data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.Of (this);
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Android.Content.Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The application context of the stand-in device (one Java object, made on first use).</summary>
		public static Android.Content.Context Context {
			get {
				lock (typeof (Application))
					return context ??= JavaSide.NewObject ("android/app/Application").As<Application> ();
			}
		}
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>One Resources object per context, kept in the context's field "mResources".</summary>
		internal static Resources Of (Context context)
		{
			lock (context) {
				if (!(JavaSide.GetField (context, "mResources") is JavaInstance r)) {
					r = JavaSide.NewObject ("android/content/res/Resources");
					JavaSide.SetField (context, "mResources", r);
				}
				return r.As<Resources> ();
			}
		}

		public Android.Util.DisplayMetrics DisplayMetrics {
			get {
				lock (this) {
					if (!(JavaSide.GetField (this, "mMetrics") is JavaInstance m)) {
						m = JavaSide.NewObject ("android/util/DisplayMetrics");
						JavaSide.SetField (this, "mMetrics", m);
						// A new DisplayMetrics gets a density of 1 here, so ToPixels returns dp
						// unchanged (16 dp gives 16 pixels) unless a caller sets Density, whereas
						// a real device reports its own screen density.
						m.Fields ["density.F"] = 1f;
					}
					return m.As<Android.Util.DisplayMetrics> ();
				}
			}
		}
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		internal Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object
	{
		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A typeface object that remembers the family and style it was made from (CreatedBy).</summary>
		public static Typeface Create (string familyName, TypefaceStyle style)
		{
			var i = JavaSide.New ("android/graphics/Typeface");
			i.CreatedBy = new JavaCall ("android/graphics/Typeface", "create.(Ljava/lang/String;I)Landroid/graphics/Typeface;", null, new object [] { JavaSide.ToJava (familyName), (int) style });
			return i.As<Typeface> ();
		}
	}
}

namespace Android.Text
{
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Android.Graphics.Paint
	{
		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract class Layout : Java.Lang.Object
	{
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
		public sealed class Alignment : Java.Lang.Enum
		{
			internal Alignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject { }

	[Register ("android/util/Size", DoNotGenerateAcw = true)]
	public sealed class Size : Java.Lang.Object
	{
		internal Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		protected DisplayMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Pixels per density-independent unit (1 unless set).</summary>
		public float Density {
			get => (float) JavaSide.GetField (this, "density.F");
			set => JavaSide.SetField (this, "density.F", value);
		}
	}

	/// <summary>An int-keyed map; its entries are the Java object's value (SortedDictionary&lt;int, JavaInstance&gt;).</summary>
	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public class SparseArray : Java.Lang.Object
	{
		protected SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SparseArray (int initialCapacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (SparseArray), "android/util/SparseArray", "(I)V", initialCapacity);
			JavaSide.Get (Handle).Value = new SortedDictionary<int, JavaInstance> ();
		}

		public void Append (int key, Java.Lang.Object value)
		{
			var map = (SortedDictionary<int, JavaInstance>) JavaSide.Get (Handle).Value;
			lock (map) map [key] = JavaSide.ToJava (value);
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/MessageQueue", DoNotGenerateAcw = true)]
	public sealed class MessageQueue : Java.Lang.Object
	{
		internal MessageQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/MessageQueue$IdleHandler", "", "")]
		public interface IIdleHandler : IJavaObject
		{
			bool QueueIdle ();
		}
	}

	public enum BuildVersionCodes { M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34, VanillaIceCream = 35, Baklava = 36 }

	public static class Build
	{
		public static class VERSION
		{
			/// <summary>The stand-in device runs the newest API level.</summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Baklava;
		}
	}
}

namespace Android.Icu.Util
{
	public enum TimeZoneNameStyle { Short = 0, Long = 1, ShortGeneric = 2, LongGeneric = 3, ShortGmt = 4, LongGmt = 5, ShortCommonlyUsed = 6, GenericLocation = 7 }

	[Register ("android/icu/util/TimeZone", DoNotGenerateAcw = true)]
	public class TimeZone : Java.Lang.Object
	{
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		TimeZone (string id, TimeZoneInfo zone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (TimeZone), "android/icu/util/TimeZone", "()V");
			JavaSide.Get (Handle).Value = id;
			Zone = zone;
		}

		TimeZoneInfo Zone { get; }

		/// <summary>The zone ids of a country, read from the system's zone table (zone1970.tab / zone.tab).</summary>
		public static string[] GetAvailableIDs (string country)
		{
			// The ids come only from the host's zone tables, and a host without either file gives
			// an empty array, whereas Android's ICU answers from its own bundled zone data.
			foreach (var tab in new [] { "/usr/share/zoneinfo/zone1970.tab", "/usr/share/zoneinfo/zone.tab" }) {
				if (!File.Exists (tab))
					continue;
				return File.ReadLines (tab).Where (l => !l.StartsWith ("#", StringComparison.Ordinal)).Select (l => l.Split ('\t'))
					.Where (f => f.Length >= 3 && f [0].Split (',').Contains (country)).Select (f => f [2]).ToArray ();
			}
			return Array.Empty<string> ();
		}

		/// <summary>An unknown id gives the "Etc/Unknown" zone at UTC, as ICU does.</summary>
		public static TimeZone GetTimeZone (string id)
		{
			try {
				return new TimeZone (id, TimeZoneInfo.FindSystemTimeZoneById (id));
			} catch (Exception e) when (e is TimeZoneNotFoundException || e is InvalidTimeZoneException) {
				return new TimeZone ("Etc/Unknown", TimeZoneInfo.Utc);
			}
		}

		/// <summary>Long: the zone's standard or daylight name; GenericLocation: the city of the id
		/// ("America/St_Johns" gives "St Johns"); other styles: the UTC offset.</summary>
		public string GetDisplayName (bool daylight, TimeZoneNameStyle style)
		{
			var id = (string) JavaSide.Get (Handle).Value;
			// Every style except Long and GenericLocation gives the zone's base offset with
			// daylight ignored, e.g. an offset of -3:30 gives "GMT-03:30", whereas Android's ICU
			// gives each style its own localized form, such as a short abbreviation.
			return style switch {
				TimeZoneNameStyle.Long => daylight ? Zone.DaylightName : Zone.StandardName,
				TimeZoneNameStyle.GenericLocation => id.Substring (id.LastIndexOf ('/') + 1).Replace ('_', ' '),
				_ => "GMT" + (Zone.BaseUtcOffset < TimeSpan.Zero ? "-" : "+") + Zone.BaseUtcOffset.ToString (@"hh\:mm"),
			};
		}
	}
}
