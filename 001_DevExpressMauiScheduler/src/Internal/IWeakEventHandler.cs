/*
 * Exposes the Handler, of type THandler, held by a weak event handler.
 */
namespace DevExpress.Maui.Scheduler.Internal {
	public interface IWeakEventHandler<THandler> {
		THandler Handler { get; }
	}
}
