/*
 * Checks the reminder button against the saved email setting and a reminder service that is open
 * only while it is needed. The email is kept in the shared application settings under the key
 * email, so Dispose removes it and saves, keeping each test independent of the others.
 */
namespace EarnCal.Tests
{
    using System;
    using System.IO.IsolatedStorage;
    using System.ServiceModel;
    using Servers;
    using Xunit;

    public class ReminderTests : IDisposable
    {
        readonly Phone phone = new Phone();
        readonly IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;

        public void Dispose()
        {
            settings.Remove("email");
            settings.Save();
        }

        [Fact]
        public void ReminderGoesToTheEmailSavedOnConfigure()
        {
            var main = phone.Page<MainPage>();
            // The first menu item opens Configure, and saving there must return to the same
            // MainPage instance.
            phone.Do(() => main.ApplicationBar.MenuItems[0].PerformClick());
            var configure = phone.Page<Configure>();
            phone.Do(() =>
            {
                configure.txtEmail.Text = "me@example.com";
                configure.btnSaveEmail.PerformClick();
            });
            Assert.Same(main, phone.App.RootFrame.Content);

            phone.LookUp("ibm");
            string said;
            using (ServiceHost service = ReminderService.Open())
            {
                // The service host is open only for this click; Do keeps waiting, up to its limit,
                // until the console shows Reminder Sent.
                said = phone.Do(() => main.button2.PerformClick(), "Reminder Sent");
            }

            Assert.Contains("Reminder to me@example.com: IBM reports earnings on 1/20/2027 (timing B)", said);
            Assert.EndsWith("Reminder Sent to me@example.com", said);
            phone.Do(() => main.ApplicationBar.MenuItems[0].PerformClick());
            // Reopening Configure must show the email read back from the settings.
            Assert.Equal("me@example.com", phone.Page<Configure>().txtEmail.Text);
        }

        [Fact]
        public void ReminderWithoutEmailOpensConfigure()
        {
            settings.Remove("email");

            // With no email saved, the button prompts and navigates to Configure instead of
            // sending.
            Assert.Equal("Please configure email first!", phone.Do(() => phone.Page<MainPage>().button2.PerformClick()));
            Assert.IsType<Configure>(phone.App.RootFrame.Content);
        }

        [Fact]
        public void ReminderWithServiceDownShowsError()
        {
            // Setting the email directly skips Configure; no service host is opened, so the send
            // must fail and print only the error message.
            settings["email"] = "me@example.com";
            var main = phone.Page<MainPage>();
            phone.LookUp("ibm");

            Assert.Equal("Reminder not sent, Error occurred. Contact support at support@app.example",
                phone.Do(() => main.button2.PerformClick(), "Reminder"));
        }
    }
}
