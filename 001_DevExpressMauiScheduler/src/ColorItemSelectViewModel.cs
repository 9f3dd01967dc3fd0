/*
 * The model behind ColorItemSelectPage: the storage's labels with their colours, the current one
 * marked; tapping one hands it to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	public class ColorItemSelectViewModel {
		public ColorItemSelectViewModel(IEnumerable<AppointmentLabelItem> labels, AppointmentLabelItem selected, Action<AppointmentLabelItem> labelSelected) {
			Labels = labels.Select(x => new ColorItem(x) { IsSelected = x == selected }).ToList();
			LabelSelectedCommand = new Command<ColorItem>(item => {
				foreach(var label in Labels)
					label.IsSelected = label == item;
				labelSelected?.Invoke(item.Label);
			}, item => item != null);
		}
		public string Title => SchedulerLocalizer.GetString(SchedulerStringId.Appointment_Label);
		public IList<ColorItem> Labels { get; }
		public ICommand LabelSelectedCommand { get; }

		/// <summary>
		/// One row of the page (the item view binds Caption, Color and IsSelected).
		/// </summary>
		public class ColorItem : NotifyPropertyChangedBase {
			bool isSelected;
			public ColorItem(AppointmentLabelItem label) {
				Label = label;
			}
			public AppointmentLabelItem Label { get; }
			public string Caption => Label.Caption;
			public Color Color => Label.Color;
			public bool IsSelected {
				get => isSelected;
				set => SetProperty(ref isSelected, value);
			}
		}
	}
}
