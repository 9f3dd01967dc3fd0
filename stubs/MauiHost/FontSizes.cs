// Stand-in for the phone platform's named font sizes ("Small", "Large" ... in XAML), which MAUI
// asks the platform for through its dependency service.
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace MauiHost
{
    public sealed class HostFontNamedSizes : IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 12,
            NamedSize.Medium => 16,
            NamedSize.Large => 20,
            NamedSize.Body => 16,
            NamedSize.Header => 14,
            NamedSize.Title => 22,
            NamedSize.Subtitle => 18,
            NamedSize.Caption => 12,
            _ => 14
        };
    }
}
