// Stands in for the vendor's Core assembly: small shared enums and event arguments.
using System;

namespace DevExpress.Maui.Core {
    public enum ExpandMode { Expand, OnlyExpand, NoExpand }
    public enum DXButtonType { Filled, Outlined, Text, ToolButton, Accent }
    public enum DataSortOrder { None, Ascending, Descending }
    public enum DataSortMode { Default, Value, DisplayText, Custom }
    public enum DataGroupInterval { Default, Value, Date, DisplayText, Alphabetical }

    public class DXTapEventArgs : EventArgs {
        public DXTapEventArgs() { }
        public DXTapEventArgs(double x, double y) {
            X = x;
            Y = y;
        }
        public double X { get; }
        public double Y { get; }
    }
}
