// Stands in for the Windows Phone SDK's controls: plain objects with the properties and events that
// the pages use. Click, KeyDown and SelectionChanged can be raised from outside.
namespace System.Windows.Controls
{
    using System.Collections.Generic;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;

    public class Control : FrameworkElement
    {
        /// <summary>
        /// Does nothing and returns no value, whereas the real Control.Focus moves focus and
        /// returns whether it succeeded.
        /// </summary>
        public void Focus()
        {
        }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class TextBlock : FrameworkElement
    {
        /// <summary>
        /// Starts as null here; the real TextBlock's Text starts as an empty string.
        /// </summary>
        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";

        public event KeyEventHandler KeyDown;

        public void PerformKeyDown(Key key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }
    }

    public class ListBox : Control
    {
        int selectedIndex = -1;

        public List<object> Items { get; } = new List<object>();

        /// <summary>
        /// Setting another index raises SelectionChanged, as a tap on an item does.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value != selectedIndex)
                {
                    selectedIndex = value;
                    SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                }
            }
        }

        public event SelectionChangedEventHandler SelectionChanged;
    }

    /// <summary>
    /// Carries no added or removed items, unlike the real arguments.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace System.Windows.Input
{
    public enum Key
    {
        Enter
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);
}

namespace System.Windows.Shapes
{
    public class Rectangle : FrameworkElement
    {
    }
}
