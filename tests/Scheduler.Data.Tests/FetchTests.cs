/*
 * Covers fetch mode, where the storage asks a FetchAppointments handler for the items of a date
 * range instead of reading a whole source collection. CreateStorage records every requested
 * interval, so tests can check caching of fetched ranges, reloads by Id, refused setups, bound
 * wrapping and async loads.
 */
namespace Scheduler.Data.Tests;

public class FetchTests {
	static readonly DateTime Day = new DateTime(2024, 3, 4);

	/// <summary>
	/// Builds an unbound storage whose handler records each interval and answers with load; the
	/// returned list is the one the handler fills, so it grows as the storage fetches.
	/// </summary>
	static (SchedulerDataStorage, List<DateTimeRange>) CreateStorage(Func<DateTimeRange, object[]> load) {
		var requests = new List<DateTimeRange>();
		var dataSource = new DataSource { FetchMode = FetchMode.Unbound };
		dataSource.FetchAppointments += (s, e) => {
			requests.Add(e.Interval);
			e.Result = load(e.Interval);
		};
		var storage = new SchedulerDataStorage();
		storage.DataSource = dataSource;
		return (storage, requests);
	}

	/// <summary>
	/// Yields one 9:00 to 10:00 item per calendar day from the interval's start date up to its end,
	/// with the day of the year as Id, so refetching a day gives the same Id; Day..Day+2 gives two
	/// items.
	/// </summary>
	static object[] OnePerDay(DateTimeRange interval) {
		var result = new List<object>();
		for(DateTime day = interval.Start.Date; day < interval.End; day = day.AddDays(1))
			result.Add(new AppointmentItem { Id = day.DayOfYear, Start = day.AddHours(9), End = day.AddHours(10), Subject = "fetched" });
		return result.ToArray();
	}

	[Fact]
	public void FetchesTheRequestedRangeOnceAndOnlyTheUncoveredRest() {
		var (storage, requests) = CreateStorage(OnePerDay);

		storage.EnsureFetchAppointments(new DateTimeRange(Day, Day.AddDays(2)));
		// Same range again: already covered, so no request is recorded.
		storage.EnsureFetchAppointments(new DateTimeRange(Day, Day.AddDays(2)));
		// Overlaps the cached Day..Day+2, so only the uncovered last day is requested.
		storage.EnsureFetchAppointments(new DateTimeRange(Day.AddDays(1), Day.AddDays(3)));

		Assert.Equal(new[] { new DateTimeRange(Day, Day.AddDays(2)), new DateTimeRange(Day.AddDays(2), Day.AddDays(3)) }, requests);
		// Day+1 is fetched once, so the three days hold three items.
		Assert.Equal(3, storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(3))).Count());
	}

	[Fact]
	public void ReloadReplacesItemsWithTheSameIdAndDropsMissingOnes() {
		int version = 0;
		// version switches the answer: first one item per day, then a single moved item that
		// reuses the first day's Id.
		var (storage, requests) = CreateStorage(interval => version == 0 ? OnePerDay(interval)
			: new object[] { new AppointmentItem { Id = Day.DayOfYear, Start = Day.AddHours(14), End = Day.AddHours(15), Subject = "moved" } });
		storage.EnsureFetchAppointments(new DateTimeRange(Day, Day.AddDays(2)));

		version = 1;
		// Reloads both Ids fetched earlier; the first is replaced by the moved 14:00 item and the
		// second, missing from the new answer, is dropped.
		storage.ReloadAppointments(new object[] { Day.DayOfYear, Day.DayOfYear + 1 });

		var item = Assert.Single(storage.AppointmentItems);
		Assert.Equal(("moved", Day.AddHours(14)), (item.Subject, item.Start));
	}

	[Theory]
	[InlineData(FetchMode.Bound, false)]
	[InlineData(FetchMode.Unbound, true)]
	public void FetchSetupThatCannotWorkIsRefused(FetchMode mode, bool withMappings) {
		// Bound fetch without mappings and unbound fetch with mappings are both refused when the
		// DataSource is assigned.
		var dataSource = new DataSource { FetchMode = mode, AppointmentMappings = withMappings ? new AppointmentMappings { Id = "Id" } : null };
		dataSource.FetchAppointments += (s, e) => { };
		Assert.Throws<InvalidOperationException>(() => new SchedulerDataStorage().DataSource = dataSource);
	}

	[Fact]
	public void FetchWithAnAppointmentsSourceIsRefused() {
		var dataSource = new DataSource { AppointmentsSource = new List<object>() };
		// Fetch and an AppointmentsSource cannot coexist; both statements sit inside the
		// assertion, so either may be the one that throws.
		Assert.Throws<InvalidOperationException>(() => {
			dataSource.FetchAppointments += (s, e) => { };
			dataSource.AppointmentsSource = new List<object>();
		});
	}

	[Fact]
	public void BoundFetchWrapsTheCallersObjectsThroughTheMappings() {
		var dataSource = new DataSource {
			AppointmentMappings = new AppointmentMappings { Id = "Id", Start = "From", End = "To", Subject = "Title", QueryStart = "From", QueryEnd = "To" },
		};
		// Supplies the Meeting instance whenever the storage needs a new source object.
		dataSource.CreateSourceObject += (s, e) => e.Instance = new Meeting();
		dataSource.FetchAppointments += (s, e) => e.Result = new object[] { new Meeting { Id = 5, From = e.Interval.Start.AddHours(9), To = e.Interval.Start.AddHours(10), Title = "bound" } };
		var storage = new SchedulerDataStorage();
		storage.DataSource = dataSource;

		storage.EnsureFetchAppointments(new DateTimeRange(Day, Day.AddDays(1)));

		var item = Assert.Single(storage.GetAppointments(new DateTimeRange(Day, Day.AddDays(1))));
		Assert.Equal(("bound", Day.AddHours(9)), (item.Subject, item.Start));
		// The item wraps the handler's Meeting, which it exposes as SourceObject.
		Assert.IsType<Meeting>(item.SourceObject);
	}

	[Fact]
	public void DataManipulationIsBlockedOnlyWhileAnAsyncFetchLoads() {
		var load = new TaskCompletionSource<object[]>();
		var dataSource = new DataSource { FetchMode = FetchMode.Unbound };
		// Answers with a pending task instead of Result, so the load stays open until SetResult.
		dataSource.FetchAppointments += (s, e) => e.AsyncResult = load.Task;
		var storage = new SchedulerDataStorage { DataSource = dataSource };

		storage.EnsureFetchAppointments(new DateTimeRange(Day, Day.AddDays(1)));
		Assert.False(storage.IsDataManipulationAllowed);
		load.SetResult(OnePerDay(new DateTimeRange(Day, Day.AddDays(1))));

		// Checked right after SetResult with no await, so the storage must have seen the task
		// complete by then.
		Assert.True(storage.IsDataManipulationAllowed);
	}
}
