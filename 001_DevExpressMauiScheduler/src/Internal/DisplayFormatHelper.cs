/*
 * Derives date and time format strings for scheduler headers from the current culture's long and
 * short patterns by removing or shortening tokens such as day of week, day, month, year and
 * seconds. Each public getter builds its list once and stores it in a DisplayFormatInfo, which is
 * cached per culture in a thread-static dictionary. Later calls on the same thread and culture
 * therefore return the same list object. Lists are built by successive strip or MMMM→MMM and
 * dddd→ddd steps, and AddFormatPattern drops duplicates, so later entries are shorter variants of
 * earlier ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    /// <summary>
    /// Per-culture holder of the generated pattern lists; each list stays null until its getter
    /// first builds it.
    /// </summary>
    public class DisplayFormatInfo {
        public DisplayFormatInfo(CultureInfo culture) {
            Culture = culture;
        }
        public CultureInfo Culture { get; private set; }
        public List<string> FormatsWithoutYear { get; set; }
        public List<string> TimelineHours { get; set; }
        public List<string> TimelineMinutes { get; set; }
        public List<string> TimelineDayFormats { get; set; }
        public List<string> TimelineWeekFormats { get; set; }
        public List<string> TimelineMonthFormats { get; set; }
        public List<string> TimelineQuarterFormats { get; set; }
    }
    internal static class DisplayFormatHelper {
        /// <summary>
        /// Format specifier letters. StripCore treats them as token boundaries and, together with
        /// Separators, as the points where cutting stops around a removed token.
        /// </summary>
        static string FormatTerminators = "ydfghHmMstz";
        static string Separators = ".,:/-";
        /// <summary>
        /// With ThreadStatic each thread sees its own dictionary, which starts as null on every
        /// thread, so GetDisplayFormatInfo creates it on first use.
        /// </summary>
        [ThreadStatic] static Dictionary<CultureInfo, DisplayFormatInfo> formatCache;
        public static string[] TimelineYear = new[] { "{0:yyyy}" };
        public static List<string> GetTimelineMonthFormats() {
            DisplayFormatInfo di = GetDisplayFormatInfo();
            if (di.TimelineMonthFormats == null) {
                List<string> formats = new List<string>();
                string lg = di.Culture.DateTimeFormat.LongDatePattern;
                // For a long date pattern such as "dddd, MMMM d, yyyy": removing the day of week
                // gives "MMMM d, yyyy", removing the day gives "MMMM, yyyy", removing the year
                // gives "MMMM", and abbreviating gives "MMM". The list is then {0:MMMM, yyyy},
                // {0:MMMM}, {0:MMM}.
                lg = StripDayOfWeek(lg);
                lg = StripDate(lg);
                AddFormatPattern(formats, lg);
                lg = StripYear(lg);
                AddFormatPattern(formats, lg);
                lg = lg.Replace("MMMM", "MMM");
                AddFormatPattern(formats, lg);
                // Doubled braces survive string.Format as literal braces, so a pattern p becomes
                // the composite format "{0:p}".
                di.TimelineMonthFormats = formats.Select(x => string.Format("{{0:{0}}}", x)).ToList();
            }
            return di.TimelineMonthFormats;
        }
        public static List<string> GetTimelineWeekFormats() {
            DisplayFormatInfo di = GetDisplayFormatInfo();
            if (di.TimelineWeekFormats == null) {
                List<string> formats = new List<string>();
                string lg = di.Culture.DateTimeFormat.LongDatePattern;
                // A full day-name token is prepended when the culture's pattern has no day-name
                // token.
                if (!lg.Contains("ddd"))
                    lg = string.Format("dddd, {0}", lg);
                AddFormatPattern(formats, lg);
                lg = StripYear(lg);
                // Produces four variants: full, abbreviated month, abbreviated weekday (derived
                // from lg, so it keeps the full month), and both abbreviated.
                string lgS = lg.Replace("MMMM", "MMM");
                AddFormatPattern(formats, lgS);
                lgS = lg.Replace("dddd", "ddd");
                AddFormatPattern(formats, lgS);
                lgS = lgS.Replace("MMMM", "MMM");
                AddFormatPattern(formats, lgS);
                // Each entry formats two arguments with the same pattern, joined by " - ".
                di.TimelineWeekFormats = formats.Select(x => string.Format("{{0:{0}}} - {{1:{0}}}", x)).ToList();
            }
            return di.TimelineWeekFormats;
        }
        public static List<string> GetTimelineDayFormats() {
            DisplayFormatInfo di = GetDisplayFormatInfo();
            if (di.TimelineDayFormats == null) {
                List<string> formats = new List<string>();
                // Builds the same four variants as the week list but without the year. It then
                // adds the abbreviated form with the month removed, and the short date pattern
                // with year and month removed.
                string lg = StripYear(di.Culture.DateTimeFormat.LongDatePattern);
                if (!lg.Contains("ddd"))
                    lg = string.Format("dddd, {0}", lg);
                AddFormatPattern(formats, lg);
                string lgS = lg.Replace("MMMM", "MMM");
                AddFormatPattern(formats, lgS);
                lgS = lg.Replace("dddd", "ddd");
                AddFormatPattern(formats, lgS);
                lgS = lgS.Replace("MMMM", "MMM");
                AddFormatPattern(formats, lgS);
                lgS = StripMonth(lgS);
                AddFormatPattern(formats, lgS);
                string sh = StripYear(di.Culture.DateTimeFormat.ShortDatePattern);
                sh = StripMonth(sh);
                AddFormatPattern(formats, sh);
                di.TimelineDayFormats = formats.Select(x => string.Format("{{0:{0}}}", x)).ToList();
            }
            return di.TimelineDayFormats;
        }
        public static List<string> GetTimelineMinuteFormats() {
            DisplayFormatInfo di = GetDisplayFormatInfo();
            if (di.TimelineMinutes == null) {
                string lgS = di.Culture.DateTimeFormat.LongTimePattern;
                // Uses the long time pattern with seconds removed; the hour list below is built
                // the same way.
                lgS = StripSeconds(lgS);
                List<string> formats = new List<string>();
                AddFormatPattern(formats, lgS);
                di.TimelineMinutes = formats.Select(x => string.Format("{{0:{0}}}", x)).ToList();
            }
            return di.TimelineMinutes;
        }
        public static List<string> GetTimelineHourFormats() {
            DisplayFormatInfo di = GetDisplayFormatInfo();
            if (di.TimelineHours == null) {
                List<string> formats = new List<string>();
                string lg = di.Culture.DateTimeFormat.LongTimePattern;
                lg = StripSeconds(lg);
                AddFormatPattern(formats, lg);
                di.TimelineHours = formats.Select(x => string.Format("{{0:{0}}}", x)).ToList();
            }
            return di.TimelineHours;
        }
        public static IEnumerable<string> GetMonthViewHeaders(DateTimeRange range) {
            // Reads CultureInfo.CurrentCulture directly, with no caching, and returns the full
            // then the abbreviated day name of the range start.
            return new[] {
                CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(range.Start.DayOfWeek),
                CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(range.Start.DayOfWeek)
            };
        }
        public static IEnumerable<string> GetDayViewHeaders(DateTimeRange range) {
            DisplayFormatInfo formatInfo = GetDisplayFormatInfo();
            if (formatInfo.FormatsWithoutYear == null)
                formatInfo.FormatsWithoutYear = GenerateFormatsWithoutYear(formatInfo.Culture.DateTimeFormat);
            // Select is deferred, so range.Start is formatted each time the result is enumerated.
            return formatInfo.FormatsWithoutYear.Select(x => {
                return range.Start.ToString(x, formatInfo.Culture);
            });
        }
        /// <summary>
        /// Returns the first unquoted run of 'm' in where, with a lone "m" turned into "%m", or
        /// "mm" when there is no such run.
        /// </summary>
        internal static string GetMinutesString(string where) {
            string res = FixCustomFormat(GetContinuousString(where, 'm'));
            return res.Length > 0 ? res : "mm";
        }

        /// <summary>
        /// Returns empty when ch does not occur outside quotes; otherwise returns the run of ch
        /// that starts at its first unquoted occurrence.
        /// </summary>
        static string GetContinuousString(string where, char ch) {
            int start = FindBeginOfSequence(where, 0, new string(ch, 1), true);
            if (start < 0)
                return string.Empty;
            int end = FindEndOfSequence(where, start, ch);
            return end < where.Length ? where.Substring(start, end - start) : where.Substring(start);
        }
        static DisplayFormatInfo GetDisplayFormatInfo() {
            if (formatCache == null)
                formatCache = new Dictionary<CultureInfo, DisplayFormatInfo>();
            // Keyed by the current culture, so switching culture yields a separate set of cached
            // lists.
            return formatCache.GetOrAdd(CultureInfo.CurrentCulture, () => new DisplayFormatInfo(CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// Builds the day-view header patterns: the yearless long date (with a day name prepended
        /// if missing) and its month and weekday abbreviations, then the yearless short date and
        /// that same pattern with the month removed.
        /// </summary>
        static List<string> GenerateFormatsWithoutYear(DateTimeFormatInfo dtfi) {
            List<string> res = new List<string>();
            string lg = StripYear(dtfi.LongDatePattern);
            if (!lg.Contains("ddd"))
                lg = string.Format("dddd, {0}", lg);
            AddFormatPattern(res, lg);
            string lgS = lg.Replace("MMMM", "MMM");
            AddFormatPattern(res, lgS);
            lgS = lg.Replace("dddd", "ddd");
            AddFormatPattern(res, lgS);
            lgS = lgS.Replace("MMMM", "MMM");
            AddFormatPattern(res, lgS);
            string sh = StripYear(dtfi.ShortDatePattern);
            AddFormatPattern(res, sh);
            sh = StripMonth(sh);
            AddFormatPattern(res, sh);
            return res;
        }
        /// <summary>
        /// Each Strip wrapper returns its input unchanged if StripCore throws.
        /// </summary>
        static string StripYear(string pattern) {
            try {
                return Strip(pattern, 'y');
            } catch {
                return pattern;
            }
        }
        static string StripMonth(string pattern) {
            try {
                return Strip(pattern, 'M');
            } catch {
                return pattern;
            }
        }
        static string StripDate(string pattern) {
            try {
                // A bare "d" is kept, since stripping it would leave an empty pattern.
                if (pattern == "d")
                    return pattern;
                // Removes a one-letter day run and then a two-letter one; three- and four-letter
                // runs (day names) are left alone.
                pattern = StripCore(pattern, 'd', 1); ;
                return StripCore(pattern, 'd', 2);
            } catch {
                return pattern;
            }
        }
        static string StripDayOfWeek(string pattern) {
            try {
                // Removes the first dddd run and then the first ddd run. On an exception, it
                // returns the pattern as left by the last completed step.
                pattern = StripCore(pattern, 'd', 4);
                pattern = StripCore(pattern, 'd', 3);
                return FixCustomFormat(pattern);
            } catch {
                return FixCustomFormat(pattern);
            }
        }
        static string StripMinutes(string pattern) {
            try {
                return Strip(pattern, 'm');
            } catch {
                return pattern;
            }
        }
        static string StripSeconds(string pattern) {
            try {
                return Strip(pattern, 's');
            } catch {
                return pattern;
            }
        }
        /// <summary>
        /// A length of -1 removes the first run of formatChar, whatever its length.
        /// </summary>
        static string Strip(string pattern, char formatChar) {
            return FixCustomFormat(StripCore(pattern, formatChar, -1));
        }
        static string FixCustomFormat(string pattern) {
            // .NET reads a one-character format string as a standard format specifier, so a
            // leading "%" forces a custom one. For example, "d" alone would mean the short date
            // pattern, while "%d" is the day number.
            if (pattern == "h") return "%h";
            if (pattern == "H") return "%H";
            if (pattern == "t") return "%t";
            if (pattern == "m") return "%m";
            if (pattern == "M") return "%M";
            if (pattern == "d") return "%d";
            if (pattern == "y") return "%y";
            if (pattern == "s") return "%s";
            return pattern;
        }
        /// <summary>
        /// Removes one run of formatChar, plus the literal text that joins it to its neighbours,
        /// then trims the result.
        /// </summary>
        static string StripCore(string pattern, char formatChar, int length) {
            if (string.IsNullOrEmpty(pattern))
                return pattern;
            string stopStr = FormatTerminators + Separators;
            pattern = pattern.Trim();
            int beginIndex;
            int endIndex = -1;
            // Searches for unquoted runs of formatChar. When length is not -1, runs of other
            // lengths are skipped until one of exactly that length is found; if none is found, the
            // pattern is returned unchanged.
            do {
                beginIndex = FindBeginOfSequence(pattern, endIndex + 1, new string(formatChar, 1), true);
                if (beginIndex < 0)
                    return pattern;
                endIndex = FindEndOfSequence(pattern, beginIndex, formatChar);
            } while (length != -1 && length != endIndex - beginIndex);
            // Run at the start: deletes it and everything up to the next format letter, or the
            // whole rest if no letter follows.
            if (beginIndex == 0) {
                int plus = FindBeginOfSequence(pattern, endIndex, FormatTerminators, true);
                if (plus < 0) {
                    pattern = pattern.Substring(0, beginIndex);
                } else {
                    pattern = string.Concat(pattern.AsSpan(0, beginIndex), pattern.AsSpan(plus));
                }
            } else if (endIndex >= pattern.Length) {
                // Run at the end: when a format letter precedes it, cuts from just after that
                // letter to the end.
                int minus = FindBeginOfSequence(pattern, beginIndex - 1, FormatTerminators, false);
                if (minus < 0) {
                    pattern = pattern.Substring(beginIndex);
                } else {
                    pattern = string.Concat(pattern.AsSpan(0, minus + 1), pattern.AsSpan(endIndex));
                }
            } else {
                // Run in the middle: plus is the next format letter or separator after the run,
                // and minus is the previous format letter before it. Everything after minus and
                // before plus is removed. In "MMMM d, yyyy" the run "d" lies between the last M
                // and the comma, which gives "MMMM, yyyy".
                int plus = FindBeginOfSequence(pattern, endIndex, stopStr, true);
                int minus = FindBeginOfSequence(pattern, beginIndex - 1, FormatTerminators, false);
                string middle = string.Empty;
                if (minus >= 0 && plus >= 0) {
                    char ch1 = minus > 0 ? pattern[minus - 1] : FormatTerminators[0];
                    char ch2 = pattern[plus];
                    if (FormatTerminators.Contains(ch1) && FormatTerminators.Contains(ch2))
                        middle = " ";
                }
                if (plus < 0) {
                    pattern = pattern.Substring(0, beginIndex);
                } else {
                    pattern = string.Concat(pattern.AsSpan(0, beginIndex), pattern.AsSpan(plus));
                }
                if (minus < 0) {
                    pattern = pattern.Substring(beginIndex);
                } else {
                    // After the first splice, text before beginIndex is unchanged and
                    // pattern[beginIndex] holds the character that was at plus. A space is kept
                    // between the two sides when both are format letters, so the tokens do not
                    // merge.
                    int length1 = pattern.Length;
                    if (minus < length1 && beginIndex < length1) {
                        char ch1 = pattern[minus];
                        char ch2 = pattern[beginIndex];
                        if (FormatTerminators.Contains(ch1) && FormatTerminators.Contains(ch2))
                            middle = " ";
                    }
                    pattern = string.Concat(pattern.AsSpan(0, minus + 1), middle, pattern.AsSpan(beginIndex));
                }
            }
            return pattern.Trim();
        }
        /// <summary>
        /// Scans from index from in the given direction for any of sequenceChars, skipping text
        /// between apostrophes (quoted literals). Returns -1 if none is found.
        /// </summary>
        static int FindBeginOfSequence(string str, int from, string sequenceChars, bool forward) {
            bool inside = false;
            int length = str.Length;
            int inc = forward ? 1 : -1;
            for (int i = from; i >= 0 && i < length; i += inc) {
                char ch = str[i];
                if (ch == '\'') {
                    inside = !inside;
                    continue;
                }
                if (inside)
                    continue;
                if (sequenceChars.Contains(ch)) return i;
            }
            return -1;
        }
        /// <summary>
        /// Returns the index just past the run of sequenceChar that starts at from; this can equal
        /// str.Length.
        /// </summary>
        static int FindEndOfSequence(string str, int from, char sequenceChar) {
            int length = str.Length;
            int to = from;
            while (to < length && str[to] == sequenceChar) to++;
            return to;
        }
        /// <summary>
        /// Keeps the list free of duplicates, so variants that reduce to the same pattern appear
        /// once.
        /// </summary>
        static void AddFormatPattern(List<string> formats, string pattern) {
            if (!formats.Contains(pattern))
                formats.Add(pattern);
        }
    }
}
