/*
 * Makes a DevExpress collection view hand out dedicated agenda header view models for its group
 * headers in place of raw group info. Each group the base view creates becomes an AgendaGroupInfo,
 * which builds its header view model once, in its constructor. GetInfo then resolves group info to
 * that stored model, and every other item passes through with only its appearance refreshed.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.CollectionView.Internal;

namespace DevExpress.Maui.Scheduler.Internal {
    public class AgendaCollectionView : DXCollectionView, IDXCollectionView {
        public AgendaCollectionView() {
        }

        object IDXCollectionView.GetInfo(int visibleIndex, bool updateInfo) {
            object info = GetInfoCore(visibleIndex);
            if(info is ElementViewInfo viewInfo)
                viewInfo.UpdateAppearance(ActualAppearance, GetViewTypeByIndex(visibleIndex));
            // A group header can arrive as the group info itself or wrapped in a
            // GroupItemViewInfo. Both paths resolve to the same header view model, and anything
            // that is not a group returns unchanged.
            AgendaGroupInfo? headerViewInfo = info as AgendaGroupInfo;
            if(headerViewInfo == null && info is GroupItemViewInfo groupInfo)
                headerViewInfo = groupInfo.GroupInfo as AgendaGroupInfo;
            if(headerViewInfo == null)
                return info;
            else
                return headerViewInfo.HeaderViewModel;
        }

        protected internal override GroupInfo CreateGroupInfo(int itemHandle, string groupCaption, object groupValue,
            string groupValueText, string headerText, bool isCollapsed, DataGroupInterval groupInterval) {
            return new AgendaGroupInfo(this, itemHandle, groupCaption, groupValue, groupValueText, headerText, isCollapsed, groupInterval);
        }

        internal class AgendaGroupInfo : GroupInfo {
            public AgendaGroupInfo(DXCollectionView collectionView, int itemHandle, string groupCaption, object groupValue, string groupValueText, string headerText, bool isCollapsed, DataGroupInterval groupInterval)
                : base(collectionView, itemHandle, groupCaption, groupValue, groupValueText, headerText, isCollapsed, groupInterval) {
                // Built once per group, so every GetInfo call for this header returns the same
                // model instance.
                HeaderViewModel = new AgendaHeaderItemViewModel(this);
            }
            public AgendaHeaderItemViewModel HeaderViewModel { get; }
        }
    }
}
