// Stands in for the vendor's Core assembly: assembly-level attributes (the schema URI the XAML's dx/dxui prefixes use,
// and access for the other stand-in assemblies).
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.Controls")]
[assembly: InternalsVisibleTo("DevExpress.Maui.Editors")]
[assembly: InternalsVisibleTo("DevExpress.Maui.CollectionView")]
