/*
 * Shows the about page. Its feedback button opens the phone's e-mail composer with a fixed
 * recipient and subject for the user to finish.
 */
namespace EarnCal
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using Microsoft.Advertising.Mobile;
    using Microsoft.Advertising.Mobile.UI;
    using Microsoft.Phone.Tasks;
    using System.Windows.Resources;

    public partial class About : PhoneApplicationPage
    {
        public About()
        {
            InitializeComponent();
        }

        private void btnfeedback_Click(object sender, RoutedEventArgs e)
        {
            // The composer only fills in the message; nothing is sent until the user sends it.
            EmailComposeTask emailcomposetask = new EmailComposeTask();
            emailcomposetask.To = "support@app.example";
            emailcomposetask.Subject = "Stock Earnings Date Feedback";
            emailcomposetask.Show();
        }
    }
}
