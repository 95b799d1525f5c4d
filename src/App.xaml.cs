namespace EarnCal
{
    using System.Windows;
    using Microsoft.Phone.Controls;

    public class App : Application
    {
        /// <summary>
        /// The frame that holds the app's pages; the phone navigates it to the start page.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            RootFrame = new PhoneApplicationFrame();
        }
    }
}
