/*
 * Holds the scheduler's message texts and key names as static members, grouped in nested classes
 * by area, plus a helper that turns a lambda such as () => item.Start into the string "Start". The
 * helper sends the lambda through GetMemberExpression, which unwraps one conversion and requires a
 * member access. It then uses IsPropertyExpression to reject an access chained through a property.
 * Messages with placeholders are parsed once into CompositeFormat objects, and the rest are plain
 * constants. No member here holds mutable state.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;

namespace DevExpress.Maui.Scheduler
{
	static class SR
	{
		/// <summary>
		/// Takes Expression&lt;Func&lt;T&gt;&gt; so callers write an ordinary lambda and the
		/// compiler builds the tree. Only the final member's name comes back, never its owner or
		/// its value.
		/// </summary>
		public static string GetPropertyName<T>(Expression<Func<T>> expression) {
			return GetPropertyNameCore(expression);
		}
		static string GetPropertyNameCore(LambdaExpression expression) {
			MemberExpression memberExpression = GetMemberExpression(expression);
			// () => a.B.C throws because its owner a.B is a property access. () => field.C, () =>
			// this.C and a static member all pass, because their owner is a field access, not a
			// member access at all, or null.
			if (IsPropertyExpression(memberExpression.Expression as MemberExpression))
				throw new ArgumentException("expression is invalid.");
			return memberExpression.Member.Name;
		}
		static MemberExpression GetMemberExpression(LambdaExpression expression) {
			// A null lambda throws ArgumentNullException here, before Body is read.
			ArgumentNullException.ThrowIfNull(expression, nameof(expression));
			Expression body = expression.Body;
			// When the member's type differs from T, for example an int property read through
			// Func<object>, the compiler wraps the access in a Convert node. Unwrapping one such
			// node keeps those lambdas valid.
			if (body is UnaryExpression)
				body = ((UnaryExpression)body).Operand;
			var result = body as MemberExpression;
			// Any other body, such as a method call or a constant, ends in ArgumentException.
			if (!(body is MemberExpression))
				throw new ArgumentException("expression is not MemberExpression.");
			return result;
		}
		static bool IsPropertyExpression(MemberExpression expression) {
			return expression != null && expression.Member.MemberType == MemberTypes.Property;
		}
			/// <summary>
			/// CompositeFormat.Parse checks each text once, when the class is first used. Callers
			/// pass these to string.Format with arguments. Supplying fewer arguments than the
			/// highest placeholder index plus one throws FormatException when the text is
			/// formatted.
			/// </summary>
			public static class DataSource {
				/// <summary>
				/// Needs four arguments. {1} appears twice, so the same property name fills both
				/// places.
				/// </summary>
				public static readonly CompositeFormat Exception_IdExpected = CompositeFormat.Parse("{0}.{1} must be set when handling the {2} event; All {3}s must have a unique {1}");
				/// <summary>
				/// Needs two arguments. {1} is reused, so one value fills both the member position
				/// and the event position.
				/// </summary>
				public static readonly CompositeFormat Exception_CheckItemsSourceAndFetch = CompositeFormat.Parse("{0}.{1} must be null when handling {1} event.");
				/// <summary>
				/// Needs two arguments. The embedded \n breaks make the warning span several lines.
				/// </summary>
				public static readonly CompositeFormat Warning_FetchByQueryInterval = CompositeFormat.Parse("Specify {0}.QueryStart/QueryEnd mappings to handle the DataSource.{1} event.\nThese mappings allow you to calculate the correct interval that is used in a SELECT query when you handle the {1} event.\nThe use of the Start and End properties is not recommended in this scenario because such an interval may not include appointment patterns and the corresponding appointment exceptions.\nFor more information on how to set up mappings, refer to this topic: https://docs.devexpress.com/WPF/402187/controls-and-libraries/scheduler/on-demand-item-loading#data-objects");
				public static readonly CompositeFormat Exception_CheckCreateSourceObject = CompositeFormat.Parse("When the DataSource.{0} is set to '{1}', handle the DataSource.CreateSourceObject event to specify how to create a source object.");
				/// <summary>
				/// Needs three arguments, with {1} repeated. For example, {1}="X" and {2}="Y" yield
				/// "...when the X is set to X.Y."
				/// </summary>
				public static readonly CompositeFormat Exception_CheckMappingInUnboundFetch = CompositeFormat.Parse("Do not set {0} when the {1} is set to {1}.{2}.");
			}
			/// <summary>
			/// Plain constants for rejected appointment type changes. As public const values they
			/// are copied into compiled callers, so changed text reaches other assemblies only when
			/// those assemblies are rebuilt.
			/// </summary>
			public static class AppointmentItemCollection {
				public const string Exception_NormalToOccurrence = "Normal apt can be only converted to Pattern.If you need to convert Normal to Occurrence: delete normal apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException.";
				public const string Exception_NormalToChangedOccurrence = "Normal apt can be only converted to Pattern.If you need to convert Normal to ChangedOccurrence: delete normal apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException. Then you can convert this Occurrence apt to ChangedOccurrences by setting Type.";
				public const string Exception_NormalToDeletedOccurrence = "Normal apt can be only converted to Pattern.If you need to convert Normal to DeletedOccurrence: delete normal apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException. Then you can convert this Occurrence apt to DeletedOccurrence by setting Type.";
				public const string Exception_PatternToOccurrence = "Pattern apt can be only converted to Normal.If you need to convert Pattern to Occurrence: delete Pattern apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException.";
				public const string Exception_PatternToChangedOccurrence = "Pattern apt can be only converted to Normal.If you need to convert Pattern to ChangedOccurrence: delete Pattern apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException. Then you can convert this Occurrence apt to ChangedOccurrences by setting Type.";
				public const string Exception_PatternToDeletedOccurrence = "Pattern apt can be only converted to Normal.If you need to convert Pattern to DeletedOccurrence: delete Pattern apt. And then get an occurrence with SchedulerControl.GetOccurrenceOrException. Then you can convert this Occurrence apt to DeletedOccurrence by setting Type.";
				public const string Exception_OccurrenceToNormal = "Occurrence cannot be converter to normal. First, convert Occurrence to DeletedOccurrence by setting Type. Then, you can create a normal appt.var newNormalApt = SchedulerControl.CopyAppointment(deletedOccurrence);newNormalApt.Type = AppointmentType.Normal;SchedulerControl.AppointmentItems.Add(newNormalApt);";
				public const string Exception_OccurrenceToPattern = "Occurrence cannot be converter to pattern. First, convert Occurrence to DeletedOccurrence by setting Type. Then, you can create a normal appt.var newPatternApt = SchedulerControl.CopyAppointment(deletedOccurrence);newPatternApt.Type = AppointmentType.Pattern;SchedulerControl.AppointmentItems.Add(newPatternApt);";
				public const string Exception_ChangedOccurrenceToNormal = "ChangedOccurrence cannot be converter to normal. First, convert ChangedOccurrence to DeletedOccurrence by setting Type. Then, you can create a normal appt.var newNormalApt = SchedulerControl.CopyAppointment(deletedOccurrence);newNormalApt.Type = AppointmentType.Normal;SchedulerControl.AppointmentItems.Add(newNormalApt);";
				public const string Exception_ChangedOccurrenceToPattern = "ChangedOccurrence cannot be converter to pattern. First, convert ChangedOccurrence to DeletedOccurrence by setting Type. Then, you can create a normal appt.var newPatternApt = SchedulerControl.CopyAppointment(deletedOccurrence);newPatternApt.Type = AppointmentType.Pattern;SchedulerControl.AppointmentItems.Add(newPatternApt);";
				public const string DeletedOccurrenceToNormal = "DeletedOccurrence cannot be converter to normal.";
				public const string DeletedOccurrenceToPattern = "DeletedOccurrence cannot be converter to Pattern.";
			}
			/// <summary>
			/// Key names for recurrence data. Every value equals its constant's name except
			/// XmlElementName, which is "RecurrenceInfo". Because the class is internal, these are
			/// visible only inside this assembly.
			/// </summary>
			internal static class RecurrenceInfo {
				public const string AllDay = "AllDay";
				public const string DayNumber = "DayNumber";
				public const string End = "End";
				public const string FirstDayOfWeek = "FirstDayOfWeek";
				public const string Id = "Id";
				public const string Index = "Index";
				public const string Month = "Month";
				public const string OccurrenceCount = "OccurrenceCount";
				public const string Periodicity = "Periodicity";
				public const string Range = "Range";
				public const string RecurrenceRule = "RecurrenceRule";
				public const string Start = "Start";
				public const string TimeZoneId = "TimeZoneId";
				public const string Type = "Type";
				public const string WeekDays = "WeekDays";
				public const string WeekOfMonth = "WeekOfMonth";
				public const string XmlElementName = "RecurrenceInfo";
				public const string Version = "Version";
			}
			/// <summary>
			/// Reminder is a key name. The two exceptions cover acting on a reminder that has no
			/// appointment, and assigning a reminder that already has one.
			/// </summary>
			public static class ReminderItem {
				public const string Reminder = "Reminder";
				public const string Exception_Dismiss_Snooze = "Reminder is not attached. Assign the reminder to the Appointment before performing  this action.";
				public const string Exception_Init = "This reminder is already assigned to an appointment.";
			}
	}
}
