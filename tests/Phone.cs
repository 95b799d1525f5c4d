using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EarnCal.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Threading;
    using Servers;

    /// <summary>
    /// The app as the phone starts it: App, its frame on the start page, a UI thread of its own.
    /// The quote sites' stand-in answers its downloads, through the proxy as in the example.
    /// </summary>
    sealed class Phone
    {
        public readonly DispatcherSynchronizationContext UI = new DispatcherSynchronizationContext();
        public readonly App App;

        static Phone()
        {
            QuoteSites.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8377", true);
        }

        public Phone()
        {
            App app = null;
            UI.Invoke(() =>
            {
                app = new App();
                app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            });
            App = app;
        }

        public T Page<T>()
        {
            return (T)(object)App.RootFrame.Content;
        }

        /// <summary>
        /// Types the symbol into the main page's box and taps Go; returns what the app said.
        /// </summary>
        public string LookUp(string symbol)
        {
            var page = Page<MainPage>();
            return Do(() =>
            {
                page.strStockTickerInput.Text = symbol;
                page.button1.PerformClick();
            });
        }

        /// <summary>
        /// Runs the step on the UI thread until what it started is done, and returns what the app
        /// wrote meanwhile (its message boxes and composed mail). Given until, it also waits up to
        /// 30 seconds for that text: Mono raises the service's completion on a worker thread.
        /// </summary>
        public string Do(Action step, string until = null)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            TextWriter writer = TextWriter.Synchronized(output);
            Console.SetOut(writer);
            try
            {
                UI.Invoke(step);
                Stopwatch waited = Stopwatch.StartNew();
                while (until != null && !Said(writer, output).Contains(until) && waited.Elapsed.TotalSeconds < 30)
                {
                    Thread.Sleep(20);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return Said(writer, output).Trim();
        }

        static string Said(TextWriter writer, StringWriter output)
        {
            lock (writer)
            {
                return output.ToString();
            }
        }
    }
}
