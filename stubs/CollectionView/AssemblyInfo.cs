// Stands in for the vendor's CollectionView assembly: assembly-level attributes (the scheduler's agenda list overrides
// a protected internal hook of DXCollectionView, which needs the scheduler assembly to see this one's internals).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.Maui.Scheduler")]
