/*
 * Checks how the storage binds to a caller's own objects through a DataSource. Mapping names tie
 * item fields such as Subject or Start to Meeting properties, and once the DataSource is assigned,
 * edits flow both ways. Each test builds a fresh storage, attaches a DataSource with an
 * ObservableCollection and Mappings(), then edits one side and reads the other. Recurrence and
 * exceptions are round-tripped by reloading a second storage from a copy of the rows, and label
 * rows are read through their own mappings.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

namespace Scheduler.Data.Tests;

/// <summary>
/// Source row for the bound tests; every setter goes through Set, which raises PropertyChanged even
/// when the value is unchanged, so the storage sees edits made on the source side.
/// </summary>
public class Meeting : INotifyPropertyChanged {
	int id;
	DateTime from, to;
	string title;
	int label;
	string room;
	string recurrence;
	int kind;
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// CallerMemberName fills name with the calling property's name, so the Title setter reports
	/// "Title", the same string the mappings use.
	/// </summary>
	void Set<T>(ref T field, T value, [CallerMemberName] string name = null) {
		field = value;
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
	}
	public int Id { get => id; set => Set(ref id, value); }
	public DateTime From { get => from; set => Set(ref from, value); }
	public DateTime To { get => to; set => Set(ref to, value); }
	public string Title { get => title; set => Set(ref title, value); }
	public int Label { get => label; set => Set(ref label, value); }
	public string Room { get => room; set => Set(ref room, value); }
	public string Recurrence { get => recurrence; set => Set(ref recurrence, value); }
	public int Kind { get => kind; set => Set(ref kind, value); }
}

public class DataSourceTests {
	static readonly DateTime Day = new DateTime(2024, 3, 4);

	/// <summary>
	/// Maps storage fields to Meeting property names; Room has no built-in field, so it travels as
	/// a custom field read back through CustomFields["Room"]. Each call builds a fresh instance,
	/// since attached mappings become read-only, as AttachedMappingsAreFrozen shows.
	/// </summary>
	static AppointmentMappings Mappings() => new AppointmentMappings {
		Id = "Id", Start = "From", End = "To", Subject = "Title", LabelId = "Label",
		Type = "Kind", RecurrenceInfo = "Recurrence",
		CustomFieldMappings = { new CustomFieldMapping { Name = "Room", Mapping = "Room" } },
	};

	[Fact]
	public void MappingsCarryValuesBothWays() {
		var meetings = new ObservableCollection<Meeting> {
			new Meeting { Id = 1, From = Day.AddHours(9), To = Day.AddHours(10), Title = "Stand-up", Label = 2, Room = "A" },
		};
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = Mappings() };

		var item = Assert.Single(storage.AppointmentItems);
		// LabelId and the custom field come back as object, hence the casts in the expected tuple.
		Assert.Equal((1, "Stand-up", Day.AddHours(9), Day.AddHours(10), (object)2, (object)"A"),
			((int)item.Id, item.Subject, item.Start, item.End, item.LabelId, item.CustomFields["Room"]));

		item.Subject = "Retro";
		// Only Start is set, yet To moves from 10 to 12: moving the start keeps the one-hour
		// duration.
		item.Start = Day.AddHours(11);
		Assert.Equal(("Retro", Day.AddHours(11), Day.AddHours(12)), (meetings[0].Title, meetings[0].From, meetings[0].To));

		// Edited on the source side; the item reflects it through PropertyChanged with no reload.
		meetings[0].Title = "Planning";
		Assert.Equal("Planning", item.Subject);
	}

	[Fact]
	public void SourceListAndItemsFollowEachOther() {
		var meetings = new ObservableCollection<Meeting>();
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = Mappings() };

		meetings.Add(new Meeting { Id = 7, From = Day.AddHours(9), To = Day.AddHours(10), Title = "added to the source" });
		// A row added to the source shows up in range queries without any explicit refresh.
		Assert.Equal("added to the source", Assert.Single(storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(1)))).Subject);

		var created = storage.CreateAppointmentItem();
		created.Subject = "added to the storage";
		// An item created by the storage and added to it is appended to the source after the
		// existing row.
		storage.AppointmentItems.Add(created);
		Assert.Equal(new[] { "added to the source", "added to the storage" }, meetings.Select(x => x.Title));

		// Looked up by the mapped Id 7; removing the item removes its Meeting from the source.
		storage.RemoveAppointment(storage.GetAppointmentItemById(7));
		Assert.Equal("added to the storage", Assert.Single(meetings).Title);
	}

	[Fact]
	public void RecurrenceIsStoredInTheSourceAsXml() {
		var meetings = new ObservableCollection<Meeting>();
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = Mappings() };
		var pattern = storage.CreateAppointmentItem();
		pattern.Start = Day.AddHours(9);
		pattern.End = Day.AddHours(10);
		pattern.Type = AppointmentType.Pattern;
		pattern.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
		pattern.RecurrenceInfo.OccurrenceCount = 3;
		storage.AppointmentItems.Add(pattern);

		// The pattern's rule is written into Meeting.Recurrence as XML text, so the count of 3
		// appears as an attribute.
		Assert.Contains("OccurrenceCount=\"3\"", meetings[0].Recurrence);
		var reloaded = new SchedulerDataStorage();
		// The second storage reads a copy of the rows, so its three occurrences come only from the
		// stored XML.
		reloaded.DataSource = new DataSource { AppointmentsSource = new ObservableCollection<Meeting>(meetings), AppointmentMappings = Mappings() };
		Assert.Equal(3, reloaded.GetAppointments(new DateTimeRange(Day, Day.AddDays(30))).Count());
	}

	[Fact]
	public void ExceptionsOfABoundSeriesAreStoredAndReadBack() {
		var meetings = new ObservableCollection<Meeting>();
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = Mappings() };
		var pattern = storage.CreateAppointmentItem();
		pattern.Start = Day.AddHours(9);
		pattern.End = Day.AddHours(10);
		pattern.Type = AppointmentType.Pattern;
		storage.AppointmentItems.Add(pattern);

		// Index 1 is the second occurrence; setting its subject makes it a changed occurrence, and
		// removing index 2 records a deleted occurrence rather than dropping a row.
		storage.GetOccurrenceOrException(pattern, 1).Subject = "changed";
		storage.RemoveAppointment(storage.GetOccurrenceOrException(pattern, 2));

		// Each exception is a row of its own; Kind holds the numeric type, which reads 1 for the
		// pattern, 3 for the changed and 4 for the deleted occurrence.
		Assert.Equal(new[] { 1, 3, 4 }, meetings.Select(x => x.Kind));
		var reloaded = new SchedulerDataStorage();
		reloaded.DataSource = new DataSource { AppointmentsSource = new ObservableCollection<Meeting>(meetings), AppointmentMappings = Mappings() };
		// Four days from Day hold indices 0 to 3; after the reload index 2 stays deleted and index
		// 1 keeps its changed subject.
		Assert.Equal(new[] { (Day.AddHours(9), ""), (Day.AddDays(1).AddHours(9), "changed"), (Day.AddDays(3).AddHours(9), "") },
			reloaded.GetAppointments(new DateTimeRange(Day, Day.AddDays(4))).Select(x => (x.Start, x.Subject)));
	}

	/// <summary>
	/// Uppercases from source to item and lowercases from item to source, so each direction is
	/// visible; LastParameter keeps what the storage passed in.
	/// </summary>
	class TitleConverter : IValueConverter {
		public object LastParameter;
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			LastParameter = parameter;
			return ((string)value).ToUpperInvariant();
		}
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => ((string)value).ToLowerInvariant();
	}

	[Fact]
	public void MappingConverterGetsTheStorageAndConvertsBothWays() {
		var converter = new TitleConverter();
		var mappings = Mappings();
		// Replaces the plain string mapping for Subject with a Mapping that carries the converter.
		mappings.Subject = new Mapping("Title") { Converter = converter };
		var meetings = new ObservableCollection<Meeting> { new Meeting { Id = 1, From = Day, To = Day.AddHours(1), Title = "demo" } };
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource { AppointmentsSource = meetings, AppointmentMappings = mappings };

		var item = Assert.Single(storage.AppointmentItems);
		Assert.Equal("DEMO", item.Subject);
		// The storage passes a SchedulerMappingConverterParameter whose Scheduler is the storage
		// itself.
		Assert.Same(storage, ((SchedulerMappingConverterParameter)converter.LastParameter).Scheduler);
		item.Subject = "REVIEW";
		Assert.Equal("review", meetings[0].Title);
	}

	[Fact]
	public void AttachedMappingsAreFrozen() {
		var storage = new SchedulerDataStorage();
		var dataSource = new DataSource { AppointmentsSource = new ObservableCollection<Meeting>(), AppointmentMappings = Mappings() };
		storage.DataSource = dataSource;

		// Once attached, both editing a mapping and swapping the whole mappings object throw
		// InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => dataSource.AppointmentMappings.Subject = "Room");
		Assert.Throws<InvalidOperationException>(() => dataSource.AppointmentMappings = Mappings());
	}

	public class LabelRow {
		public int Id { get; set; }
		public string Name { get; set; }
		public int Argb { get; set; }
	}

	[Fact]
	public void LabelsSourceReplacesTheDefaultLabelsAndKeepsItsColors() {
		// 0xFF112233 exceeds int.MaxValue, so unchecked is needed to keep the full ARGB value,
		// alpha byte included, as a negative int.
		var rows = new List<LabelRow> { new LabelRow { Id = 10, Name = "Sprint", Argb = unchecked((int)0xFF112233) } };
		var storage = new SchedulerDataStorage();
		storage.DataSource = new DataSource {
			AppointmentLabelsSource = rows,
			AppointmentLabelMappings = new AppointmentLabelMappings { Id = "Id", Caption = "Name", Color = "Argb" },
		};

		// A single label: the source replaces the eleven built-in labels instead of adding to
		// them.
		var label = Assert.Single(storage.LabelItems);
		// The first seven characters are # followed by the red, green and blue bytes 11, 22 and
		// 33.
		Assert.Equal(("Sprint", "#112233"), (label.Caption, label.Color.ToArgbHex().Substring(0, 7)));
		// Lookup uses the mapped Id 10 and returns the same instance that LabelItems holds.
		Assert.Same(label, storage.GetLabelItemById(10));
	}
}
