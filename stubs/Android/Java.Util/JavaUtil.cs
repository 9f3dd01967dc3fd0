// Stand-in for the java.util classes the bindings and the scheduler's Android layer use: queues
// and iterators over the in-memory Java side's lists, Date, Random, TimeZone and Locale on .NET's
// own time-zone and culture data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Queue", "", "Java.Util.IQueueInvoker")]
	public interface IQueue : IJavaObject
	{
		Java.Lang.Object Poll ();
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
	}

	/// <summary>A Java queue held as a list of the Java side.</summary>
	[Register ("java/util/Queue", DoNotGenerateAcw = true)]
	internal sealed class IQueueInvoker : JavaList, IQueue
	{
		public IQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Java.Lang.Object Poll ()
		{
			lock (Items) {
				if (Items.Count == 0)
					return null;
				var head = (JavaInstance) Items [0];
				Items.RemoveAt (0);
				return (Java.Lang.Object) JavaSide.FromJava (head, typeof (Java.Lang.Object));
			}
		}
	}

	/// <summary>A Java iterator over a Java-side list, made by NewObject("java/util/Iterator", list).</summary>
	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : JavaList, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool HasNext => Count > 0;

		/// <summary>
		/// An exhausted iterator throws ArgumentOutOfRangeException here, not Java's
		/// NoSuchElementException.
		/// </summary>
		public Java.Lang.Object Next ()
		{
			var head = (JavaInstance) Items [0];
			Items.RemoveAt (0);
			return (Java.Lang.Object) JavaSide.FromJava (head, typeof (Java.Lang.Object));
		}
	}

	public class ArrayList : Java.Lang.Object
	{
		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Random", DoNotGenerateAcw = true)]
	public class Random : Java.Lang.Object
	{
		protected Random (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Milliseconds since 1970-01-01 UTC; kept as the object's value.</summary>
		public Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (Date), "java/util/Date", "(J)V", date);
			JavaSide.Get (Handle).Value = date;
		}
	}

	public enum TimeZoneStyle { Short = 0, Long = 1 }

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public class TimeZone : Java.Lang.Object
	{
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		TimeZone (TimeZoneInfo zone, string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (TimeZone), "java/util/TimeZone", "()V");
			JavaSide.Get (Handle).Value = id;
			Zone = zone;
		}

		TimeZoneInfo Zone { get; }

		public static TimeZone Default => new TimeZone (TimeZoneInfo.Local, TimeZoneInfo.Local.Id);

		public string ID => (string) JavaSide.Get (Handle).Value;

		/// <summary>An unknown id gives GMT, as in Java.</summary>
		public static TimeZone GetTimeZone (string id)
		{
			try {
				return new TimeZone (TimeZoneInfo.FindSystemTimeZoneById (id), id);
			} catch (Exception e) when (e is TimeZoneNotFoundException || e is InvalidTimeZoneException) {
				return new TimeZone (TimeZoneInfo.Utc, "GMT");
			}
		}

		public string GetDisplayName (bool daylight, TimeZoneStyle style)
		{
			var name = daylight ? Zone.DaylightName : Zone.StandardName;
			// The short style gives the zone's base UTC offset as a TimeSpan string, not an
			// abbreviation as Java does, and ignores daylight: a zone one hour behind UTC gives
			// -01:00:00. The long style gives .NET's standard or daylight name.
			return style == TimeZoneStyle.Long ? name : Zone.BaseUtcOffset.ToString ();
		}
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public class Locale : Java.Lang.Object
	{
		protected Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Locale (string language, string country) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JavaSide.Construct (this, typeof (Locale), "java/util/Locale", "(Ljava/lang/String;Ljava/lang/String;)V", language, country);
			Language = language;
			Country = country;
		}

		string Language { get; }
		string Country { get; }

		public static Locale Default => new Locale (CultureInfo.CurrentCulture.TwoLetterISOLanguageName, RegionOf (CultureInfo.CurrentCulture));

		static string RegionOf (CultureInfo c)
		{
			try {
				return new RegionInfo (c.Name).TwoLetterISORegionName;
			} catch (ArgumentException) {
				return "";
			}
		}

		/// <summary>The two-letter country codes .NET knows.</summary>
		public static string[] GetISOCountries () =>
			CultureInfo.GetCultures (CultureTypes.SpecificCultures).Select (RegionOf).Where (r => r.Length == 2 && char.IsLetter (r [0])).Distinct ().OrderBy (r => r).ToArray ();

		/// <summary>The country's name (in .NET's English form; the display locale is not applied).</summary>
		public string GetDisplayCountry (Locale inLocale)
		{
			try {
				return Country == "" ? "" : new RegionInfo (Country).EnglishName;
			} catch (ArgumentException) {
				return Country;
			}
		}
	}
}
