// Stands in for the Windows Phone SDK's System.Windows: only what the app, the example and the
// tests use. A message box writes its message to standard output.
namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class UIElement
    {
        public Visibility Visibility { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public object Tag { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
    }

    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}

// Namespaces that the app names only in its usings.
namespace System.Windows.Ink { internal class Empty { } }
namespace System.Windows.Media.Animation { internal class Empty { } }
namespace System.Windows.Resources { internal class Empty { } }
namespace Microsoft.Advertising.Mobile { internal class Empty { } }
namespace Microsoft.Advertising.Mobile.UI { internal class Empty { } }
