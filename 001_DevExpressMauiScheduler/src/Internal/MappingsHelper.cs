/*
 * Builds two-way bindings between scheduler items and the fields of their data source objects,
 * each from a Mapping that names the field and may carry a converter. Every Bind method reads its
 * Mapping once and registers two lambdas with the binder. One reads the item property and turns it
 * into a field value. The other turns a field value into the property value. Both lambdas go
 * through ConvertCore or ConvertBackCore, which place the mapping's converter relative to a
 * type-specific default conversion for booleans, strings, colors, dates, zone ids, appointment
 * types, recurrence XML and reminder XML; helpers at the end copy an enumerable into a list of a
 * requested type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Maui.Core;
using DevExpress.Internal;
using Microsoft.Maui.Graphics;
namespace DevExpress.Maui.Scheduler.Internal {
    internal static class MappingsHelper {
        /// <summary>
        /// Database nulls and CLR nulls are treated alike by every reader below that calls this.
        /// </summary>
        static bool IsNull(object value) {
            return value is DBNull || value == null;
        }
        /// <summary>
        /// A null or DBNull field reads as false; any other value goes through Convert with the
        /// invariant culture, so a string field must parse as a boolean.
        /// </summary>
        static bool ToBoolean(object value) {
            return !IsNull(value) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// DBNull becomes an empty string, and a CLR null also yields string.Empty because
        /// Convert.ToString returns that for a null object.
        /// </summary>
        static string ToString(object value) {
            return value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        static object ToObject(object value) {
            return IsNull(value) ? null : value;
        }
        /// <summary>
        /// Widens through Int64 first so long fields are accepted, then casts to int; in an
        /// unchecked context 4294967295 keeps its low 32 bits and becomes -1.
        /// </summary>
        static int ToInt(object value) {
            return (int)Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// A missing type field means Normal; any other value is cast to the enum by its integer
        /// value.
        /// </summary>
        static AppointmentType ToAppointmentType(object value) {
            return IsNull(value) ? AppointmentType.Normal : (AppointmentType)Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Null gives a null Color. With Auto, the stored value's runtime type picks the format: a
        /// Color is used as is, a string is parsed, and any other value is read as an ARGB integer
        /// via ToInt.
        /// </summary>
        static Color ColorConvert(object value, ColorSavingType savingType) {
            if (IsNull(value)) return null;
            savingType = GetColorSavingType(savingType, value.GetType());
            switch(savingType) {
                case ColorSavingType.ColorInstance : return (Color)value;
                case ColorSavingType.ColorString : return ColorToStringSerializer.StringToColor(value as string);
                case ColorSavingType.ArgbColor : return ColorExtensions.FromArgb(ToInt(value));
                case ColorSavingType.OleColor : return ColorExtensions.FromOle(ToInt(value));
                default : throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Reverse of ColorConvert, except that Auto is resolved from the field's target type
        /// rather than from a value, so a string-typed field receives the string form of the color.
        /// </summary>
        static object ColorConvertBack(Color value, ColorSavingType savingType, Type targetType) {
            savingType = GetColorSavingType(savingType, targetType);
            switch(savingType) {
                case ColorSavingType.ColorInstance : return value;
                case ColorSavingType.ColorString : return ColorToStringSerializer.ColorToString(value);
                case ColorSavingType.ArgbColor : return ColorExtensions.ToArgb(value);
                case ColorSavingType.OleColor : return ColorExtensions.ToOle(value);
                default : throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Explicit saving types pass through unchanged; only Auto is resolved, and any type that
        /// is neither Color nor string falls back to ArgbColor.
        /// </summary>
        static ColorSavingType GetColorSavingType(ColorSavingType savingType, Type propertyType) {
            if(savingType != ColorSavingType.Auto) return savingType;
            if(propertyType == typeof(Color)) return ColorSavingType.ColorInstance;
            if(propertyType == typeof(string)) return ColorSavingType.ColorString;
            return ColorSavingType.ArgbColor;
        }
        /// <summary>
        /// Null or DBNull dates become DateTime.MinValue. When the engine uses a default
        /// appointment zone, the mode and the item's zone are ignored; otherwise Utc mode forces
        /// the UTC zone id, and an empty id returns the stored value without conversion to
        /// operation time.
        /// </summary>
        static DateTime DateTimeConvert(object value, DateTimeSavingMode mode, TimeZoneEngine timeZoneEngine, string timeZoneId) {
            if (value == null || value is DBNull) return DateTime.MinValue;
            DateTime result = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            if (timeZoneEngine.UseDefaultAppointmentTimeZone)
                return timeZoneEngine.ToOperationTimeFromDefaultAppointmentTimeZone(result);
            timeZoneId = GetTimeZoneId(mode, timeZoneId);
            return string.IsNullOrEmpty(timeZoneId) ? result : timeZoneEngine.ToOperationTime(result, timeZoneId);
        }
        /// <summary>
        /// Mirror of DateTimeConvert for writing: the same three cases apply in the same order,
        /// converting out of operation time instead of into it.
        /// </summary>
        static DateTime DateTimeConvertBack(DateTime value, DateTimeSavingMode mode, TimeZoneEngine timeZoneEngine, string timeZoneId) {
            if (timeZoneEngine.UseDefaultAppointmentTimeZone)
                return timeZoneEngine.FromOperationTimeToDefaultAppointmentTimeZone(value);
            timeZoneId = GetTimeZoneId(mode, timeZoneId);
            return string.IsNullOrEmpty(timeZoneId) ? value : timeZoneEngine.FromOperationTime(value, timeZoneId);
        }
        /// <summary>
        /// In Appointment mode an item with no zone id is written with the local zone's id, so the
        /// stored record names a zone; other modes write the value unchanged, including null.
        /// </summary>
        static string TimeZoneIdConvertBack(string value, DateTimeSavingMode mode) {
            return (mode == DateTimeSavingMode.Appointment && string.IsNullOrEmpty(value)) ? TimeZoneEngine.Local.Id : value;
        }
        static string GetTimeZoneId(DateTimeSavingMode mode, string timeZoneId) {
            return mode == DateTimeSavingMode.Utc ? System.TimeZoneInfo.Utc.Id : timeZoneId;
        }
        /// <summary>
        /// Without a converter only the default converter runs. InPlaceOfMapping uses the converter
        /// alone. BetweenFieldAndMapping sends the raw field through the converter and then the
        /// default converter. BetweenMappingAndProperty applies the default converter first and
        /// hands its result to the converter. For a boolean binding with BetweenFieldAndMapping, a
        /// value travels field, then converter, then ToBoolean, then property.
        /// </summary>
        static T ConvertCore<T>(object value, Func<object, T> defaultConverter, Mapping m, object p) {
            var type = typeof(T);
            if (m.ActualConverter == null)
                return defaultConverter(value);
            if (m.ConversionBehavior == MappingConversionBehavior.InPlaceOfMapping)
                return (T)m.ActualConverter.Convert(value, type, p, CultureInfo.InvariantCulture);
            if (m.ConversionBehavior == MappingConversionBehavior.BetweenFieldAndMapping)
                return defaultConverter(m.ActualConverter.Convert(value, type, p, CultureInfo.InvariantCulture));
            if (m.ConversionBehavior == MappingConversionBehavior.BetweenMappingAndProperty)
                return (T)m.ActualConverter.Convert(defaultConverter(value), type, p, CultureInfo.InvariantCulture);
            throw new NotImplementedException();
        }
        /// <summary>
        /// Same three cases in reverse order: BetweenFieldAndMapping runs the default converter
        /// before ConvertBack, BetweenMappingAndProperty runs it after. The target type given to
        /// ConvertBack is always object.
        /// </summary>
        static object ConvertBackCore<T>(T value, Func<T, object> defaultConverter, Mapping m, object p) {
            var type = typeof(object);
            if (m.ActualConverter == null)
                return defaultConverter(value);
            if (m.ConversionBehavior == MappingConversionBehavior.InPlaceOfMapping)
                return m.ActualConverter.ConvertBack(value, type, p, CultureInfo.InvariantCulture);
            if (m.ConversionBehavior == MappingConversionBehavior.BetweenFieldAndMapping)
                return m.ActualConverter.ConvertBack(defaultConverter(value), type, p, CultureInfo.InvariantCulture);
            if (m.ConversionBehavior == MappingConversionBehavior.BetweenMappingAndProperty)
                return defaultConverter((T)m.ActualConverter.ConvertBack(value, type, p, CultureInfo.InvariantCulture));
            throw new NotImplementedException();
        }
        /// <summary>
        /// Binds an untyped property; null and DBNull both reach the setter as null, and the read
        /// side passes the property value through unchanged unless the mapping has a converter.
        /// </summary>
        public static void BindObject<T>(T o, IDataBinder<T> binder, string prop, Func<T, Mapping> getM, Func<T, object> getProp, Action<T, object> setProp) where T : SourceObjectContainer {
            Mapping m = getM(o);
            // The converter parameter is the item itself when writing a field and the item's
            // source object when reading one; the typed Bind methods below follow the same
            // pattern.
            binder.BindTwoWay(prop, m.FieldName, (x, t) => ConvertBackCore(getProp(x), vv => vv, m, x), (x, v) => setProp(x, ConvertCore(v, ToObject, m, x.SourceObject)));
        }
        public static void BindBoolean<T>(T o, IDataBinder<T> binder, string prop, Func<T, Mapping> getM, Func<T, bool> getProp, Action<T, bool> setProp) where T : SourceObjectContainer {
            Mapping m = getM(o);
            binder.BindTwoWay(prop, m.FieldName, (x, t) => ConvertBackCore(getProp(x), vv => vv, m, x), (x, v) => setProp(x, ConvertCore(v, ToBoolean, m, x.SourceObject)));
        }
        public static void BindString<T>(T o, IDataBinder<T> binder, string prop, Func<T, Mapping> getM, Func<T, string> getProp, Action<T, string> setProp) where T : SourceObjectContainer {
            Mapping m = getM(o);
            binder.BindTwoWay(prop, m.FieldName, (x, t) => ConvertBackCore(getProp(x), (vv) => vv, m, x), (x, v) => setProp(x, ConvertCore(v, ToString, m, x.SourceObject)));
        }
        /// <summary>
        /// The saving type is captured once per binding; when writing, the target type t supplied
        /// by the binder decides how Auto is resolved.
        /// </summary>
        public static void BindColor<T>(T o, IDataBinder<T> binder, string prop, ColorSavingType savingType, Func<T, Mapping> getM, Func<T, Color> getProp, Action<T, Color> setProp) where T : SourceObjectContainer {
            Mapping m = getM(o);
            binder.BindTwoWay(prop, m.FieldName, (x, t) => ConvertBackCore(getProp(x), vv => ColorConvertBack(vv, savingType, t), m, x), (x, v) =>
                setProp(x, ConvertCore(v, vv => ColorConvert(vv, savingType), m, x.SourceObject)));
        }
        /// <summary>
        /// Reading uses ToString, so a DBNull field gives an empty id, while writing may substitute
        /// the local zone id as TimeZoneIdConvertBack does.
        /// </summary>
        public static void BindTimeZoneId(AppointmentItem o, IDataBinder<AppointmentItem> binder, DateTimeSavingMode dateTimeSavingMode) {
            Mapping m = o.Mappings.TimeZoneId;
            binder.BindTwoWay("TimeZoneId", m.FieldName, (x, t) => ConvertBackCore(x.TimeZoneId, vv => TimeZoneIdConvertBack(vv, dateTimeSavingMode), m, x), (x, v) =>
                x.TimeZoneId = ConvertCore(v, ToString, m, x.SourceObject));
        }
        /// <summary>
        /// Both directions read x.TimeZoneEngine and x.TimeZoneId at the moment of conversion, so
        /// dates are shifted with whatever zone id the item holds then.
        /// </summary>
        public static void BindDateTime(AppointmentItem o, IDataBinder<AppointmentItem> binder, string prop, Func<AppointmentItem, Mapping> getM, Func<AppointmentItem, DateTime> getProp, Action<AppointmentItem, DateTime> setProp, DateTimeSavingMode dateTimeSavingMode) {
            Mapping m = getM(o);
            binder.BindTwoWay(prop, m.FieldName, (x, t) => ConvertBackCore(getProp(x), vv => DateTimeConvertBack(vv, dateTimeSavingMode, x.TimeZoneEngine, x.TimeZoneId), m, x), (x, v) =>
                setProp(x, ConvertCore(v, vv => DateTimeConvert(vv, dateTimeSavingMode, x.TimeZoneEngine, x.TimeZoneId), m, x.SourceObject)));
        }
        /// <summary>
        /// An empty field gives Normal, which makes the recurrence loading below return null for
        /// the item.
        /// </summary>
        public static void BindAppointmentType(AppointmentItem o, IDataBinder<AppointmentItem> binder) {
            Mapping m = o.Mappings.Type;
            binder.BindTwoWay("Type", m.FieldName, (x, t) => ConvertBackCore(x.Type, vv => vv, m, x), (x, v) =>
                x.Type = ConvertCore(v, ToAppointmentType, m, x.SourceObject), false);
        }
        /// <summary>
        /// The parsed object is stored through SetRecurrenceInfoCore on the captured item o, and
        /// the written XML is built from o as well.
        /// </summary>
        public static void BindRecurrenceInfo(AppointmentItem o, IDataBinder<AppointmentItem> binder, DateTimeSavingMode dateTimeSavingMode) {
            Mapping m = o.Mappings.RecurrenceInfo;
            binder.BindTwoWay("RecurrenceInfo", m.FieldName, (x, t) => ConvertBackCore(x.RecurrenceInfo, vv => RecurrenceInfoToXml(o, dateTimeSavingMode), m, x), (x, v) =>
                o.SetRecurrenceInfoCore(ConvertCore(v, vv => RecurrenceInfoFromXml(x, vv, dateTimeSavingMode), m, x.SourceObject)));
        }
        /// <summary>
        /// The result depends on o.Type holding its final value: Normal yields null, Pattern yields
        /// a recurrence info read with the item's engine and zone, and any other type yields a
        /// pattern reference.
        /// </summary>
        static object RecurrenceInfoFromXml(AppointmentItem o, object xmlData, DateTimeSavingMode dateTimeSavingMode) {
            if (o.Type == AppointmentType.Normal) return null;
            string xml = ToString(xmlData);
            if (o.Type == AppointmentType.Pattern)
                return RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(xml, o.TimeZoneEngine, o.TimeZoneId, dateTimeSavingMode);
            else
                return PatternReferenceXmlPersistenceHelper.ObjectFromXml(xml);
        }
        /// <summary>
        /// Writing mirrors reading: Pattern items serialize their RecurrenceInfo, other non-Normal
        /// items serialize a reference built from RecurrenceInfoId and RecurrenceIndex, and Normal
        /// items write null.
        /// </summary>
        static string RecurrenceInfoToXml(AppointmentItem o, DateTimeSavingMode dateTimeSavingMode) {
            if (o.Type == AppointmentType.Normal) return null;
            if (o.Type == AppointmentType.Pattern)
                return new RecurrenceInfoXmlPersistenceHelper(o.RecurrenceInfo, dateTimeSavingMode).ToXml();
            else
                return new PatternReference(o.RecurrenceInfoId, o.RecurrenceIndex).ToXml();
        }
        /// <summary>
        /// Reminders are stored as one XML string; dates inside it are converted with the item's
        /// engine and zone id in both directions.
        /// </summary>
        public static void BindAppointmentReminders(AppointmentItem o, IDataBinder<AppointmentItem> binder) {
            Mapping m = o.Mappings.Reminder;
            binder.BindTwoWay("InternalReminders", m.FieldName, (x, t) => ConvertBackCore(x.InternalReminders, vv => AppointmentRemindersConvertBackCore(x, vv), m, x), (x, v) =>
                x.SetReminders(ConvertCore(v, vv => AppointmentRemindersConvertCore(x, vv), m, x.SourceObject), false));
        }
        static IList<ReminderItem> AppointmentRemindersConvertCore(AppointmentItem o, object value) {
            return ReminderXmlHelper.LoadFromXml(ToString(value), o.TimeZoneEngine, o.TimeZoneId);
        }
        /// <summary>
        /// A null or empty reminder list is written as null rather than as an empty XML document.
        /// </summary>
        static string AppointmentRemindersConvertBackCore(AppointmentItem o, IEnumerable<ReminderItem> value) {
            if (value == null || !value.Any()) return null;
            return ReminderXmlHelper.ToXml(value, o.TimeZoneEngine, o.TimeZoneId);
        }
        /// <summary>
        /// One binding per custom field mapping; entries with an empty name or no Mapping are
        /// skipped. Values are read from and written to the dictionary under the entry's name, and
        /// the converter parameter comes from the captured container o, not from the dictionary.
        /// </summary>
        public static void BindCustomFields<T>(T o, IDataBinder<ExpandoDictionaryObject> binder, MappingsBase mappings) where T : SourceObjectContainer {
            foreach(var m in mappings.CustomFieldMappings) {
                if(!string.IsNullOrEmpty(m.Name) && m.Mapping != null) {
                    binder.BindTwoWay(m.Name, m.Mapping.FieldName, (x, t) => ConvertBackCore(x[m.Name], vv => vv, m.Mapping, o), (x, v) =>
                        x[m.Name] = ConvertCore(v, ToObject, m.Mapping, o.SourceObject));
                }
            }
        }
        /// <summary>
        /// Checks only that both sides are enumerable, not that element types match; a string
        /// counts as enumerable. value must not be null because its runtime type is read.
        /// </summary>
        public static bool CanConvertListToList(object value, Type targetType) {
            if (!typeof(System.Collections.IEnumerable).IsAssignableFrom(value.GetType())) return false;
            if (!typeof(System.Collections.IEnumerable).IsAssignableFrom(targetType)) return false;
            return true;
        }
        /// <summary>
        /// A concrete target type is instantiated and filled, or null is returned if the instance
        /// is not an IList. Non-generic IEnumerable, IList and ICollection get a List of object.
        /// For other interfaces the element type comes from GetSourceObjectType: with none found a
        /// List of object is returned, otherwise a List of that element type is created and filled
        /// in source order.
        /// </summary>
        public static object ConvertListToList(System.Collections.IEnumerable value, Type targetType) {
            IList result = null;
            if (!targetType.IsInterface) {
                result = ReflectionUtils.CreateInstance(targetType) as IList;
                if (result == null) return null;
                foreach (var item in value)
                    result.Add(item);
                return result;
            }
            if (targetType == typeof(System.Collections.IEnumerable) || targetType == typeof(System.Collections.IList) || targetType == typeof(System.Collections.ICollection))
                return value.OfType<object>().ToList();
            var sourceType = BoundCollectionBase<object>.GetSourceObjectType(targetType);
            if (sourceType == null)
                return value.OfType<object>().ToList();
            result = ReflectionUtils.CreateInstance(typeof(List<>).MakeGenericType(sourceType)) as IList;
            if (result == null) return null;
            foreach (var item in value)
                result.Add(item);
            return result;
        }
    }
}
