/*
 * Creates the exceptions the tree view throws, each a new instance with a fixed message.
 */
using System;

namespace DevExpress.Maui.TreeView.Internal {
	static class Exceptions {
		const string CrossThreadExceptionMessage = "A cross-thread operation is detected. For more information, refer to https://docs.vendor.example/managing-multi-thread-data-updates";
		const string CheckBoxException = "CheckBoxFieldName should correspond to a NullableBoolean or Boolean field in a data source.";
		public static Exception CrossThread() {
			return new InvalidOperationException(CrossThreadExceptionMessage);
		}
		/// <summary>
		/// The failure is a field whose value can't be read as Boolean, so this returns an
		/// InvalidCastException.
		/// </summary>
		public static Exception CheckBoxFieldName() {
			return new InvalidCastException(CheckBoxException);
		}
	}
}
