/*
 * Declares an abstract base for scheduler elements that adds no members to DXElementBaseCore.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Scheduler.Internal {
    public abstract class SchedulerElement : DXElementBaseCore {
        protected SchedulerElement() {
        }
    }
}
