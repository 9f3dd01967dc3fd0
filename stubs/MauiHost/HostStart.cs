// Stand-in for the phone platform's app start: builds the app from a MauiApp, opens its window
// (Application.CreateWindow, the window's Page), runs the main-thread loop and prints each Shell
// navigation with its route and page title. There is no renderer: pages live as MAUI objects only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace MauiHost
{
    /// <summary>An app opened by HostStart.Start.</summary>
    public sealed class HostedApp
    {
        internal HostedApp(MainLoop loop, MauiApp mauiApp, Application application, Window window)
        {
            Loop = loop;
            MauiApp = mauiApp;
            Application = application;
            Window = window;
        }

        public MainLoop Loop { get; }
        public MauiApp MauiApp { get; }
        public Application Application { get; }
        public Window Window { get; }
        public Shell Shell => Window.Page as Shell;

        /// <summary>The page the user sees: the Shell's current page, else the window's page.</summary>
        public Page CurrentPage => Shell?.CurrentPage ?? Window.Page;

        /// <summary>Every Shell navigation so far, as printed: "route | title".</summary>
        public List<string> Navigations { get; } = new List<string>();
    }

    public static class HostStart
    {
        /// <summary>
        /// Installs the loop and Essentials on the calling thread (the main thread from now on),
        /// builds the app and opens its window. The loop is not run: call Loop.Run/RunUntil.
        /// </summary>
        public static HostedApp Start(Func<MauiApp> createMauiApp, TextWriter log = null)
        {
            var loop = MainLoop.Install();
            HostEssentials.Install();
            using var mainThread = loop.Enter();

            var mauiApp = createMauiApp();
            var services = mauiApp.Services;
            var application = (Application)services.GetRequiredService<IApplication>();
            var context = new MauiContext(new HostServices(services));
            // Pages find the app's services through the handler's MauiContext (ShellContent makes
            // its page with them), so the app and its window get a handler holding only that.
            application.Handler = new ContextHandler(context);
            var window = (Window)((IApplication)application).CreateWindow(new ActivationState(context));
            window.Handler = new ContextHandler(context);
            // Each page gets a handler once it is in the window: MAUI then counts it as shown on
            // the platform, so its dialogs are presented (Dialogs.cs) instead of waiting.
            void Enable(Element element)
            {
                if (element is Page page && page.Handler == null)
                    page.Handler = new ContextHandler(context);
            }
            window.DescendantAdded += (s, e) => Enable(e.Element);
            var hosted = new HostedApp(loop, mauiApp, application, window);

            Shell hooked = null;
            void Hook()
            {
                if (hooked != null)
                {
                    hooked.Navigated -= OnNavigated;
                    hooked.PropertyChanged -= OnShellChanged;
                }
                hooked = window.Page as Shell;
                Enable(window.Page);
                log?.WriteLine($"[window] {window.Page?.GetType().Name ?? "(no page)"}");
                if (hooked != null)
                {
                    hooked.Navigated += OnNavigated;
                    hooked.PropertyChanged += OnShellChanged;
                    ShowCurrentContent(hooked);
                }
            }
            void OnShellChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == nameof(Shell.CurrentState) || e.PropertyName == nameof(Shell.CurrentItem))
                    ShowCurrentContent((Shell)sender);
            }
            void OnNavigated(object sender, ShellNavigatedEventArgs e)
            {
                var line = $"{e.Current?.Location} | {hosted.CurrentPage?.Title}";
                // Shell reports its first navigation once per source of it; once is shown.
                if (hosted.Navigations.Count > 0 && hosted.Navigations[^1] == line)
                    return;
                hosted.Navigations.Add(line);
                log?.WriteLine($"[navigated] {line}");
            }
            window.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Window.Page))
                    Hook();
            };
            Hook();

            // The platform tells the window it exists and is in front; the page then appears.
            ((IWindow)window).Created();
            ((IWindow)window).Activated();
            ((IWindow)window).Resumed();
            return hosted;
        }

        /// <summary>
        /// What a Shell renderer does when a tab is shown: it makes the tab's page from its
        /// ContentTemplate (once), which lets the page appear and Shell finish the navigation.
        /// </summary>
        private static void ShowCurrentContent(Shell shell)
        {
            if (shell.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
                content.GetOrCreateContent();
        }

        /// <summary>
        /// The program's start: opens the app and runs the loop on this thread until Ctrl+C, or,
        /// with --exit-when-idle, until nothing has happened for two seconds.
        /// </summary>
        public static int Run(Func<MauiApp> createMauiApp, string[] args)
        {
            var hosted = Start(createMauiApp, Console.Out);
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                hosted.Loop.Quit();
            };
            if (args != null && args.Contains("--exit-when-idle"))
                hosted.Loop.RunUntilIdle(TimeSpan.FromSeconds(2), TimeSpan.FromMinutes(2));
            else
                hosted.Loop.Run();
            Console.WriteLine($"[host] stopped on {hosted.CurrentPage?.GetType().Name} \"{hosted.CurrentPage?.Title}\"");
            return hosted.Loop.UnhandledExceptions.Count == 0 ? 0 : 1;
        }
    }

    /// <summary>A handler without a platform view: it carries the MauiContext and ends stack navigations.</summary>
    internal sealed class ContextHandler : IViewHandler
    {
        public ContextHandler(IMauiContext context) => MauiContext = context;

        public IMauiContext MauiContext { get; private set; }
        public object PlatformView => null;
        public IElement VirtualView { get; private set; }
        IView IViewHandler.VirtualView => VirtualView as IView;
        public bool HasContainer { get; set; }
        public object ContainerView => null;

        public Microsoft.Maui.Graphics.Size GetDesiredSize(double widthConstraint, double heightConstraint) => Microsoft.Maui.Graphics.Size.Zero;
        public void PlatformArrange(Microsoft.Maui.Graphics.Rect frame) { }

        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = view;
        public void UpdateValue(string property) { }
        /// <summary>A navigation page asks its platform view to show a new stack; it is shown at once.</summary>
        public void Invoke(string command, object args = null)
        {
            if (command == nameof(IStackNavigation.RequestNavigation) && args is NavigationRequest request && VirtualView is IStackNavigation navigation)
                MainLoop.Current.Dispatch(() => navigation.NavigationFinished(request.NavigationStack));
        }
        public void DisconnectHandler() => VirtualView = null;
    }
}
