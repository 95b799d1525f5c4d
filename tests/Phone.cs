namespace EarnCal.Tests
{
    using System;
    using System.IO;
    using System.Windows.Threading;

    /// <summary>
    /// The app as the phone starts it: App, its frame on the start page, a UI thread of its own.
    /// </summary>
    sealed class Phone
    {
        public readonly DispatcherSynchronizationContext UI = new DispatcherSynchronizationContext();
        public readonly App App;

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
        /// Runs the step on the UI thread until what it started is done, and returns what the app
        /// wrote meanwhile (its message boxes and composed mail).
        /// </summary>
        public string Do(Action step)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                UI.Invoke(step);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Trim();
        }
    }
}
