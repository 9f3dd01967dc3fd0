/*
 * Picks the agenda header template. TodayTemplate is returned only when the item is an
 * AgendaGroupInfo whose header view model reports IsToday. Any other item, or a missing view
 * model, falls back to DefaultTemplate.
 */
using Microsoft.Maui.Controls;
using static DevExpress.Maui.Scheduler.Internal.AgendaCollectionView;

namespace DevExpress.Maui.Scheduler;

public class AgendaHeaderTemplateSelector : DataTemplateSelector {
	public DataTemplate DefaultTemplate { get; set; }
	public DataTemplate TodayTemplate { get; set; }
	protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
		AgendaGroupInfo groupInfo = item as AgendaGroupInfo;
		if(groupInfo == null)
			return DefaultTemplate;
		AgendaHeaderItemViewModel viewModel = groupInfo.HeaderViewModel;
		if(viewModel == null)
			return DefaultTemplate;
		if(!viewModel.IsToday)
			return DefaultTemplate;
		return TodayTemplate;
	}
}
