/*
 * Holds an appointment label's caption and color, and keeps them, its Id and any custom fields in
 * step with a source object through the label mappings. Bind creates one binder over the item and
 * one over CustomFields, both against SourceObject, and wires only the properties whose mapping is
 * set. UnBind disposes both binders and empties CustomFields.
 */
using DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler {
	public class AppointmentLabelItem : SourceObjectContainer {
		internal static AppointmentLabelItem Default { get => _default; }
		/// <summary>
		/// The shared default label starts with a white color.
		/// </summary>
		static readonly AppointmentLabelItem _default = new AppointmentLabelItem() { Color = DevExpress.Maui.Core.Internal.DXColor.White };
		IDataBinder<AppointmentLabelItem> binder;
		IDataBinder<ExpandoDictionaryObject> customFieldsBinder;

		internal AppointmentLabelMappings Mappings { get => (AppointmentLabelMappings)base.Mappings; }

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
			binder = DataBinder.New<AppointmentLabelItem>(this, SourceObject);
			customFieldsBinder = DataBinder.New<ExpandoDictionaryObject>(CustomFields, SourceObject);
			// Id, Caption and Color are each bound only when their mapping is set, while custom
			// fields are always bound through the second binder.
			if(Mappings.Id != null)
				MappingsHelper.BindObject<AppointmentLabelItem>(this, binder, nameof(Id), x => x.Mappings.Id, x => x.Id, (x, v) => x.Id = v);
			if(Mappings.Caption != null)
				MappingsHelper.BindString<AppointmentLabelItem>(this, binder, "Caption", x => x.Mappings.Caption, x => x.Caption, (x, v) => x.Caption = v);
			if(Mappings.Color != null)
				MappingsHelper.BindColor<AppointmentLabelItem>(this, binder, nameof(Color), Mappings.ColorSavingType, x => x.Mappings.Color, x => x.Color, (x, v) => x.Color = v);
			MappingsHelper.BindCustomFields<AppointmentLabelItem>(this, customFieldsBinder, Mappings);
		}

		string? caption;
		public string? Caption {
			get => caption;
			set => SetProperty(ref caption, value, nameof(Caption));
		}
		Color? color;
		public Color? Color {
			get => color;
			set => SetColor(value, false);
		}
		bool colorIsSetExternally;
		internal void SetColor(Color? value, bool internalSet) {
			// Internal assignments are dropped once a public set has changed the color, so a color
			// the user chose survives later internal updates. For example, after Color = Red,
			// SetColor(Blue, true) returns early and the color stays Red.
			if(internalSet && colorIsSetExternally) return;
			if(SetProperty(ref color, value, nameof(Color)))
				colorIsSetExternally |= !internalSet;
		}
	}
}
