// Does the phone's part and no more: starts the app on its main page with a UI thread of its own,
// and types, taps and navigates as standard input says. After each step it prints the current
// page's visible named controls with their text.
namespace Example
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Threading;
    using EarnCal;
    using Microsoft.Phone.Controls;

    static class Program
    {
        /// <summary>
        /// Printed once at start, and again for any command word that Run does not know, a blank
        /// line included.
        /// </summary>
        const string Commands = "commands: type NAME TEXT, enter NAME, tap NAME, select NAME N, menu N, back, quit";

        static void Main()
        {
            var ui = new DispatcherSynchronizationContext();
            App app = null;
            // app is assigned on the UI thread, but Invoke waits for the action, so app is set by
            // the time it is read below.
            ui.Invoke(() =>
            {
                app = new App();
                // This must follow new App(), because the frame finds the page class through the
                // current application's assembly, which the App constructor sets.
                app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            });
            Console.WriteLine(Commands);
            Show(app.RootFrame.Content);

            string line;
            // The loop ends at the end of input, or at a line that reads quit once trimmed.
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                // The split makes at most three words, so the text of a type command keeps its
                // spaces: "type txtEmail a b" gives words[2] = "a b".
                string[] words = line.Trim().Split(new[] { ' ' }, 3);
                try
                {
                    // An exception from the command or from a handler it raised comes back through
                    // Invoke and is printed, and the loop goes on with the next line.
                    ui.Invoke(() => Run(app.RootFrame, words));
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
                // This runs even after a failed step, so work that the step started can finish
                // before the page is printed.
                WaitForWorkers();
                // frame.Content is read afresh because the step may have moved to another page.
                Show(app.RootFrame.Content);
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. A missing word throws IndexOutOfRangeException,
        /// and a control of the wrong kind throws InvalidCastException; Main prints both.
        /// </summary>
        static void Run(PhoneApplicationFrame frame, string[] words)
        {
            PhoneApplicationPage page = frame.Content;
            switch (words[0])
            {
                case "type":
                    ((TextBox)Control(page, words[1])).Text = words.Length > 2 ? words[2] : "";
                    break;
                case "enter":
                    ((TextBox)Control(page, words[1])).PerformKeyDown(Key.Enter);
                    break;
                case "tap":
                    ((ButtonBase)Control(page, words[1])).PerformClick();
                    break;
                case "select":
                    ((ListBox)Control(page, words[1])).SelectedIndex = int.Parse(words[2]);
                    break;
                case "menu":
                    // Menu numbers count from 1, as Show prints them, so "menu 1" clicks
                    // MenuItems[0]. A page without an app bar throws NullReferenceException.
                    page.ApplicationBar.MenuItems[int.Parse(words[1]) - 1].PerformClick();
                    break;
                case "back":
                    // With an empty back stack, the frame's Pop throws InvalidOperationException.
                    frame.GoBack();
                    break;
                default:
                    Console.WriteLine(Commands);
                    break;
            }
        }

        /// <summary>
        /// Mono raises the service's completion on a pool thread, out of the dispatcher's sight:
        /// the step is done when no pool thread is busy.
        /// </summary>
        static void WaitForWorkers()
        {
            int max, available, io;
            ThreadPool.GetMaxThreads(out max, out io);
            ThreadPool.GetAvailableThreads(out available, out io);
            // The pool is idle when the available count equals the maximum: with max 400 and
            // available 399, one worker is busy, so the loop sleeps 10 ms and checks again.
            while (available < max)
            {
                Thread.Sleep(10);
                ThreadPool.GetAvailableThreads(out available, out io);
            }
        }

        /// <summary>
        /// Looks a control up by its field name, not its caption, since the view halves keep
        /// controls in internal instance fields. A missing field, or one that holds null or a
        /// non-element, throws ArgumentException.
        /// </summary>
        static object Control(PhoneApplicationPage page, string name)
        {
            FieldInfo field = page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            object control = field == null ? null : field.GetValue(page);
            if (!(control is UIElement))
            {
                throw new ArgumentException("no control named " + name + " on " + page.GetType().Name);
            }
            return control;
        }

        static void Show(PhoneApplicationPage page)
        {
            Console.WriteLine("[" + page.GetType().Name + "]");
            foreach (FieldInfo field in page.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                // Fields that hold no UIElement, such as the settings or the list of records, are
                // skipped.
                var element = field.GetValue(page) as UIElement;
                if (element != null && element.Visibility == Visibility.Visible)
                {
                    Console.WriteLine("  " + field.Name + ": " + Text(element));
                }
            }
            if (page.ApplicationBar != null)
            {
                // MainPage prints "menu: 1 configure, 2 about".
                Console.WriteLine("  menu: " + string.Join(", ", page.ApplicationBar.MenuItems.Select((item, i) => (i + 1) + " " + item.Text)));
            }
        }

        static string Text(UIElement element)
        {
            if (element is TextBox box)
            {
                return box.Text;
            }
            if (element is TextBlock block)
            {
                return block.Text;
            }
            if (element is ContentControl content)
            {
                // Content that is not a string gives null, which prints as nothing.
                return content.Content as string;
            }
            if (element is ListBox list)
            {
                // Each item goes on its own line, with the index that the select command takes.
                return string.Concat(list.Items.Select((item, i) => Environment.NewLine + "    " + i + ": " + item));
            }
            if (element is WebBrowser browser)
            {
                // A browser that has not navigated yet prints empty.
                return browser.Source == null ? "" : browser.Source.ToString();
            }
            return "";
        }
    }
}
