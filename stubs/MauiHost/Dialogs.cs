// Stand-in for the phone platform's dialogs (DisplayAlert, DisplayActionSheet, DisplayPrompt):
// each dialog is printed and kept, and answered by the next queued answer (tests or a script
// queue them), else as a user would close it: alerts and action sheets with their cancel
// button, prompts with nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace MauiHost
{
    public static class HostDialogs
    {
        /// <summary>Every dialog shown so far, as printed: "Title: Message".</summary>
        public static List<string> Shown { get; } = new List<string>();

        /// <summary>
        /// Answers for the next dialogs, in order: a bool for an alert (true = its accept
        /// button), a string for an action sheet (the button's text) or a prompt (the text typed).
        /// </summary>
        public static Queue<object> Answers { get; } = new Queue<object>();

        internal static Task<bool> Alert(Page page, AlertArguments a)
        {
            Show($"{a.Title}: {a.Message}", $"[{a.Accept}|{a.Cancel}]");
            var answer = Answers.Count > 0 && Answers.Peek() is bool b ? (bool)Answers.Dequeue() : false;
            return Task.FromResult(answer);
        }

        internal static Task<string> ActionSheet(Page page, ActionSheetArguments a)
        {
            Show($"{a.Title}: {string.Join(" | ", a.Buttons ?? Enumerable.Empty<string>())}", $"[{a.Cancel}]");
            var answer = Answers.Count > 0 && Answers.Peek() is string s ? (string)Answers.Dequeue() : a.Cancel;
            return Task.FromResult(answer);
        }

        internal static Task<string> Prompt(Page page, PromptArguments a)
        {
            Show($"{a.Title}: {a.Message}", $"[{a.Accept}|{a.Cancel}]");
            var answer = Answers.Count > 0 && Answers.Peek() is string s ? (string)Answers.Dequeue() : null;
            return Task.FromResult(answer);
        }

        private static void Show(string text, string buttons)
        {
            Shown.Add(text);
            Console.WriteLine($"[dialog] {text} {buttons}");
        }
    }

    /// <summary>
    /// The app's services as the platform sees them: MAUI asks them for its dialog presenters
    /// under fixed keys, and these answer with HostDialogs; all else comes from the app.
    /// </summary>
    internal sealed class HostServices : IServiceProvider, IKeyedServiceProvider
    {
        private readonly IServiceProvider _inner;

        public HostServices(IServiceProvider inner) => _inner = inner;

        public object GetService(Type serviceType)
            => serviceType == typeof(IServiceProvider) || serviceType == typeof(IKeyedServiceProvider) ? this : _inner.GetService(serviceType);

        public object GetKeyedService(Type serviceType, object serviceKey)
        {
            switch (serviceKey as string)
            {
                case "Microsoft.Maui.Controls.DisplayAlert" when serviceType == typeof(Func<Page, AlertArguments, Task<bool>>):
                    return new Func<Page, AlertArguments, Task<bool>>(HostDialogs.Alert);
                case "Microsoft.Maui.Controls.DisplayActionSheet" when serviceType == typeof(Func<Page, ActionSheetArguments, Task<string>>):
                    return new Func<Page, ActionSheetArguments, Task<string>>(HostDialogs.ActionSheet);
                case "Microsoft.Maui.Controls.DisplayPrompt" when serviceType == typeof(Func<Page, PromptArguments, Task<string>>):
                    return new Func<Page, PromptArguments, Task<string>>(HostDialogs.Prompt);
            }
            return (_inner as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);
        }

        public object GetRequiredKeyedService(Type serviceType, object serviceKey)
            => GetKeyedService(serviceType, serviceKey)
               ?? throw new InvalidOperationException($"No service for type '{serviceType}' with key '{serviceKey}'.");
    }
}
