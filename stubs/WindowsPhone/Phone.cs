// Stands in for the Windows Phone SDK's pages, navigation, app bar and tasks. The frame creates a
// page class of the app's assembly by the name in its address and keeps a back stack; the web
// browser records the address it would show; the mail composer writes its mail to standard output.
namespace Microsoft.Phone.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using Microsoft.Phone.Shell;

    public class PhoneApplicationPage : Control
    {
        public NavigationService NavigationService { get; internal set; }

        public NavigationContext NavigationContext { get; internal set; }

        public ApplicationBar ApplicationBar { get; set; }

        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }

    public class PhoneApplicationFrame
    {
        readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        public PhoneApplicationPage Content { get; private set; }

        /// <summary>
        /// Opens "/Name.xaml?key=value&amp;...": a new instance of the page class Name, handed the
        /// query values.
        /// </summary>
        public bool Navigate(Uri source)
        {
            string[] parts = source.OriginalString.Split(new[] { '?' }, 2);
            string name = parts[0].TrimStart('/').Replace(".xaml", "");
            // A name that matches no page class throws InvalidOperationException here, whereas the
            // phone's frame reports a failed navigation instead.
            Type type = Application.Current.GetType().Assembly.GetTypes()
                .First(t => t.Name == name && typeof(PhoneApplicationPage).IsAssignableFrom(t));

            var query = new Dictionary<string, string>();
            if (parts.Length > 1)
            {
                foreach (string pair in parts[1].Split('&'))
                {
                    string[] keyValue = pair.Split(new[] { '=' }, 2);
                    query[Uri.UnescapeDataString(keyValue[0])] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : "";
                }
            }

            var page = (PhoneApplicationPage)Activator.CreateInstance(type);
            page.NavigationService = new NavigationService(this);
            page.NavigationContext = new NavigationContext(query);
            if (Content != null)
            {
                backStack.Push(Content);
            }
            Content = page;
            // The page's OnNavigatedTo runs before Navigate returns, while the phone navigates
            // asynchronously. The page being left gets no OnNavigatedFrom call.
            page.OnNavigatedTo(new NavigationEventArgs());
            return true;
        }

        public void GoBack()
        {
            Content = backStack.Pop();
            Content.OnNavigatedTo(new NavigationEventArgs());
        }
    }

    public class WebBrowser : Control
    {
        public Uri Source { get; private set; }

        public void Navigate(Uri uri)
        {
            Source = uri;
        }
    }
}

namespace System.Windows.Navigation
{
    using System.Collections.Generic;
    using Microsoft.Phone.Controls;

    public class NavigationService
    {
        readonly PhoneApplicationFrame frame;

        internal NavigationService(PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }

        public void GoBack()
        {
            frame.GoBack();
        }
    }

    public class NavigationContext
    {
        internal NavigationContext(IDictionary<string, string> queryString)
        {
            QueryString = queryString;
        }

        public IDictionary<string, string> QueryString { get; }
    }

    /// <summary>
    /// Carries no address, content or navigation mode, unlike the real arguments.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Phone.Shell
{
    using System;
    using System.Collections.Generic;

    public class ApplicationBar
    {
        public List<ApplicationBarMenuItem> MenuItems { get; } = new List<ApplicationBarMenuItem>();
    }

    public class ApplicationBarMenuItem
    {
        public string Text { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Microsoft.Phone.Tasks
{
    using System;

    public class EmailComposeTask
    {
        public string To { get; set; }

        public string Subject { get; set; }

        public void Show()
        {
            Console.WriteLine("To: " + To);
            Console.WriteLine("Subject: " + Subject);
        }
    }
}
