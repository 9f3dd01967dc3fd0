/*
 * Async dialog contract with two calls. One is an accept/cancel alert that yields a bool. The
 * other is a pick-one dialog over params options that yields a string.
 */
using Color = DevExpress.Maui.Core.MauiControlsColors;
using System.Threading.Tasks;
using DevExpress.Maui.Core;
namespace DevExpress.Maui.Scheduler {
	public interface IDialogService {
		Task<bool> DisplayAlertMessage(string title, string message, string accept, string cancel);
		Task<string> DisplaySelectItemDialog(string title, string cancel, params string[] options);
	}
}
