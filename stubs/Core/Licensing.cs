// Stands in for the vendor's Core assembly: the licence marker attribute. A plain marker: no key is made, nothing is checked or unlocked.
using System;

namespace DevExpress.Licensing {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public sealed class DXLicenseMAUIAttribute : Attribute {
    }
}
