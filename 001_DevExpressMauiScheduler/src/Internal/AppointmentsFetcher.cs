/*
 * Specializes the generic fetcher for appointments. It reports whether a FetchAppointments handler
 * is attached, binds to the storage's appointment collection, raises the data source's appointment
 * fetch event and supplies the appointment mappings. Before the first fetch it checks that
 * fetching and an AppointmentsSource are not both configured, and that the fetch mode agrees with
 * the mappings.
 */
using System;

namespace DevExpress.Maui.Scheduler.Internal {
	class AppointmentsFetcher:Fetcher<AppointmentItem> {
		public AppointmentsFetcher(DataSource dataSource) : base(dataSource) {
		}
		protected override bool HasSubscription() => dataSource.HasFetchAppointmentSubscription;
		protected override void SetItems() => schedulerItems = Storage?.AppointmentItems;
		protected override void RaiseFetchItems(FetchDataEventArgs args) => dataSource.RaiseFetchAppointments(args);
		protected override void ThrowIdExpected() => throw new InvalidOperationException(string.Format(null, SR.DataSource.Exception_IdExpected, "AppointmentItem", "Id", "FetchAppointments", "AppointmentItem"));
		protected override AppointmentMappings GetMapping() => dataSource.AppointmentMappings;
		/// <summary>
		/// The base class calls this once, on its first fetch, and it does nothing when no handler
		/// is subscribed. Bound mode requires an Id mapping and source object creation, and only
		/// warns when the query start or end mapping is absent. Unbound mode rejects any
		/// appointment mappings.
		/// </summary>
		protected override void CheckFetchEventAndItemSource() {
			if(!HasSubscription())
				return;
			if(dataSource.AppointmentsSource != null)
				throw new InvalidOperationException(string.Format(null, SR.DataSource.Exception_CheckItemsSourceAndFetch, "DataSource", "AppointmentsSource", "FetchAppointments"));
			if(dataSource.FetchMode == FetchMode.Bound) {
				if(dataSource.AppointmentMappings?.Id == null)
					throw new InvalidOperationException(string.Format(null, SR.DataSource.Exception_IdExpected, "AppointmentMappings", "Id", "FetchAppointments", "AppointmentItem"));
				if(dataSource.AppointmentMappings?.QueryStart == null
					|| dataSource.AppointmentMappings?.QueryEnd == null)
					System.Diagnostics.Trace.TraceWarning(string.Format(null, SR.DataSource.Warning_FetchByQueryInterval, "AppointmentMappings", "FetchAppointments"));
				if(!dataSource.IsCreateSourceObject)
					throw new InvalidOperationException(string.Format(null, SR.DataSource.Exception_CheckCreateSourceObject, "FetchMode", FetchMode.Bound));
			} else {
				if(dataSource.FetchMode == FetchMode.Unbound && dataSource.AppointmentMappings != null)
					throw new InvalidOperationException(string.Format(null, SR.DataSource.Exception_CheckMappingInUnboundFetch, "AppointmentMappings", "FetchMode", FetchMode.Unbound));
			}
		}
	}
}
