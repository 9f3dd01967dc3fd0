/*
 * The model behind ReminderEditPage: a number and a unit (minutes, hours, days, weeks) that make
 * a custom reminder lead time. Choosing save hands the lead time to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler {
	public class ReminderEditViewModel : NotifyPropertyChangedBase {
		readonly Action<TimeSpan> timeSpanSelected;
		int unitNumber;
		TimeSpanBuilder selectedBuilder;

		/// <summary>
		/// The start value is shown in the largest unit that holds it whole: 90 minutes as 90
		/// minutes, 2 hours as 2 hours, 14 days as 2 weeks.
		/// </summary>
		public ReminderEditViewModel(TimeSpan timeBeforeStart, Action<TimeSpan> timeSpanSelected) {
			this.timeSpanSelected = timeSpanSelected;
			TimeSpanBuilders = new List<TimeSpanBuilder> {
				new TimeSpanBuilder(TimeSpan.FromMinutes(1), SchedulerStringId.Abbr_Minute, SchedulerStringId.Abbr_Minutes),
				new TimeSpanBuilder(TimeSpan.FromHours(1), SchedulerStringId.Abbr_Hour, SchedulerStringId.Abbr_Hours),
				new TimeSpanBuilder(TimeSpan.FromDays(1), SchedulerStringId.Abbr_Day, SchedulerStringId.Abbr_Days),
				new TimeSpanBuilder(TimeSpan.FromDays(7), SchedulerStringId.Abbr_Week, SchedulerStringId.Abbr_Weeks),
			};
			if(timeBeforeStart <= TimeSpan.Zero)
				timeBeforeStart = TimeSpan.FromMinutes(1);
			var builder = TimeSpanBuilders.Last(x => timeBeforeStart.Ticks % x.Unit.Ticks == 0 || x == TimeSpanBuilders[0]);
			UnitNumber = (int)(timeBeforeStart.Ticks / builder.Unit.Ticks);
			SelectedBuilder = builder;
			TimeSpanSelectedCommand = new Command(() => this.timeSpanSelected?.Invoke(TimeBeforeStart), () => UnitNumber > 0);
		}
		public string Title => SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEdit_ReminderCustomization);
		public IList<TimeSpanBuilder> TimeSpanBuilders { get; }
		/// <summary>
		/// Each unit's caption follows the number: "1 hour", "2 hours".
		/// </summary>
		public int UnitNumber {
			get => unitNumber;
			set => SetProperty(ref unitNumber, value, () => {
				foreach(var builder in TimeSpanBuilders)
					builder.Number = unitNumber;
				(TimeSpanSelectedCommand as Command)?.ChangeCanExecute();
			});
		}
		public TimeSpanBuilder SelectedBuilder {
			get => selectedBuilder;
			set => SetProperty(ref selectedBuilder, value, () => {
				foreach(var builder in TimeSpanBuilders)
					builder.IsSelected = builder == selectedBuilder;
			});
		}
		public TimeSpan TimeBeforeStart => SelectedBuilder.Build(UnitNumber);
		public ICommand TimeSpanSelectedCommand { get; }
	}

	/// <summary>
	/// One unit of the reminder editor.
	/// </summary>
	public class TimeSpanBuilder : NotifyPropertyChangedBase {
		readonly SchedulerStringId singularId;
		readonly SchedulerStringId pluralId;
		bool isSelected;
		int number;
		public TimeSpanBuilder(TimeSpan unit, SchedulerStringId singularId, SchedulerStringId pluralId) {
			Unit = unit;
			this.singularId = singularId;
			this.pluralId = pluralId;
		}
		public TimeSpan Unit { get; }
		public bool IsSelected {
			get => isSelected;
			set => SetProperty(ref isSelected, value);
		}
		public int Number {
			get => number;
			set => SetProperty(ref number, value, () => RaisePropertyChanged(nameof(ActualDisplayName)));
		}
		public string ActualDisplayName => SchedulerLocalizer.GetString(Number == 1 ? singularId : pluralId);
		public TimeSpan Build(int count) => TimeSpan.FromTicks(Unit.Ticks * count);
	}
}
