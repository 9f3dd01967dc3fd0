using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace TheDiary;

/// <summary>The class the platform calls to build the app.</summary>
public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .ConfigureFonts(fonts =>
            {
                // The tab and comment icons are glyphs of this icon font.
                fonts.AddFont("fa-solid-900.ttf", "FontAwesome");
            });
        return builder.Build();
    }
}
