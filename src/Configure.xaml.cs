/*
 * Edits the e-mail address kept in the app's settings. Each time the page is shown, the field is
 * filled from the saved value. Saving stores the field's text, writes the settings out and returns
 * to the page before.
 */
namespace EarnCal
{
    using System.IO.IsolatedStorage;
    using System.Windows;
    using System.Windows.Navigation;
    using Microsoft.Phone.Controls;

    public partial class Configure : PhoneApplicationPage
    {
        IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;

        public Configure()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // With no address saved yet, the field keeps whatever text it already has.
            if (appSettings.Contains("email"))
            {
                txtEmail.Text = (string)appSettings["email"];
            }
        }

        /// <summary>
        /// Keeps the address under "email", where the main page's reminder reads it, and goes back.
        /// </summary>
        private void btnSaveEmail_Click(object sender, RoutedEventArgs e)
        {
            appSettings["email"] = txtEmail.Text;
            appSettings.Save();
            NavigationService.GoBack();
        }
    }
}
