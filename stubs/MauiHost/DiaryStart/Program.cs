// Stand-in for the phone platform's start of the diary app (004): the platform calls
// MauiProgram.CreateMauiApp(), opens the app's window and runs the main loop.
namespace DiaryStart
{
    public static class Program
    {
        public static int Main(string[] args) => MauiHost.HostStart.Run(TheDiary.MauiProgram.CreateMauiApp, args);
    }
}
