/*
 * Converts the scheduler's managed update descriptors into their native DevExpress Android
 * counterparts, copying index collections into arrays.
 */
using System.Linq;
using Android.Util;
using DevExpress.Maui.Scheduler.Internal;

namespace DevExpress.Maui.Scheduler.Android.Internal
{
    public static class UpdateDescriptorNativeExtensions
    {
        public static global::DevExpress.Android.Scheduler.ViewInfos.Update.NativeDayViewUpdateDescriptor ToNative(this UpdateDescriptor updateDescriptor)
        {
            // Sized to the number of updated containers; each entry maps a container index to its
            // converted ContainerUpdate. SparseArray.Append is fastest when keys arrive in
            // increasing order.
            SparseArray updatedContainersIndices = new SparseArray(updateDescriptor.UpdatedContainers.Count);
            foreach (var containerUpdate in updateDescriptor.UpdatedContainers)
            {
                updatedContainersIndices.Append(containerUpdate.Key, containerUpdate.Value.ToNative());
            }
            // New and old container lists are copied as arrays; the last argument is always true
            // here.
            return new global::DevExpress.Android.Scheduler.ViewInfos.Update.NativeDayViewUpdateDescriptor(updateDescriptor.NewContainers.ToArray(),
                            updateDescriptor.OldContainers.ToArray(),
                            updatedContainersIndices,
                            true);
        }
    }

    public static class ContainerUpdateNativeExtensions
    {
        /// <summary>
        /// Copies the cell and appointment indices into arrays and passes the EntireContainer flag
        /// through unchanged.
        /// </summary>
        public static global::DevExpress.Android.Scheduler.ViewInfos.Update.NativeContainerUpdate ToNative(this ContainerUpdate update)
        {
            return new global::DevExpress.Android.Scheduler.ViewInfos.Update.NativeContainerUpdate
            (
                update.CellIndices.ToArray(),
                update.AppointmentIndices.ToArray(),
                update.EntireContainer
            );
        }
    }
}
