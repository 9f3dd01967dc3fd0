/*
 * Abstract scheduler appearance base that passes its owner straight to ActualAppearanceBase.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Scheduler.Internal {
    public abstract class SchedulerActualAppearance : ActualAppearanceBase {
        protected SchedulerActualAppearance(IAppearanceOwner owner) : base(owner) {
        }
    }
}
