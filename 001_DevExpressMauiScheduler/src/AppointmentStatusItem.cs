/*
 * Holds an appointment status's caption and color, and ties them, its Id and its custom fields to
 * a source object through the status mappings, using one binder for the item and one for
 * CustomFields.
 */
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentStatusItem : SourceObjectContainer {
		internal static AppointmentStatusItem Default { get => _default; }
		/// <summary>
		/// The shared default status is created with no caption or color set.
		/// </summary>
		static readonly AppointmentStatusItem _default = new AppointmentStatusItem();
		IDataBinder<AppointmentStatusItem> binder;
		IDataBinder<ExpandoDictionaryObject> customFieldsBinder;

		internal AppointmentStatusMappings Mappings { get => (AppointmentStatusMappings)base.Mappings; }

		/// <summary>
		/// Disposes the custom-field binder and then the item binder, setting each to null so
		/// repeated calls skip them. It then clears CustomFields so no values from the previous
		/// source object remain.
		/// </summary>
		protected override void UnBind() {
			if(customFieldsBinder != null) {
				customFieldsBinder.Dispose();
				customFieldsBinder = null;
			}
			if(binder != null) {
				binder.Dispose();
				binder = null;
			}
			CustomFields.Clear();
		}
		protected override void Bind() {
			binder = DataBinder.New<AppointmentStatusItem>(this, SourceObject);
			customFieldsBinder = DataBinder.New<ExpandoDictionaryObject>(CustomFields, SourceObject);
			// Each property is bound only when its mapping is set, while custom fields are always
			// bound.
			if(Mappings.Id != null)
				MappingsHelper.BindObject<AppointmentStatusItem>(this, binder, nameof(Id), x => x.Mappings.Id, x => x.Id, (x, v) => x.Id = v);
			if(Mappings.Caption != null)
				MappingsHelper.BindString<AppointmentStatusItem>(this, binder, "Caption", x => x.Mappings.Caption, x => x.Caption, (x, v) => x.Caption = v);
			if(Mappings.Color != null)
				MappingsHelper.BindColor<AppointmentStatusItem>(this, binder, nameof(Color), Mappings.ColorSavingType, x => x.Mappings.Color, x => x.Color, (x, v) => x.Color = v);
			MappingsHelper.BindCustomFields<AppointmentStatusItem>(this, customFieldsBinder, Mappings);
		}

		public AppointmentStatusItem() { }

		string? caption;
		public string? Caption {
			get => caption;
			set => SetProperty(ref caption, value, nameof(Caption));
		}
		Color? color;
		public Color? Color {
			get => color;
			// Every assignment goes straight to SetProperty, with no guard that keeps an
			// externally chosen color.
			set => SetProperty(ref color, value, nameof(Color));
		}
	}
}
