namespace EarnCal
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using Microsoft.Phone.Controls;

    public partial class Faves : PhoneApplicationPage
    {
        List<string[]> faves = new List<string[]>();

        public Faves()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists every saved record, split at the commas that btnSave joined it with: symbol, date,
        /// timing, quote link, ex-div date, pay date.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            faves.Clear();
            lstFaves.Items.Clear();
            foreach (string record in new IsolatedIO().ReadFromIsolated())
            {
                string[] fields = record.Split(',');
                faves.Add(fields);
                lstFaves.Items.Add(fields[0] + "  " + fields[1] + "  " + fields[2] + "  Ex-Div: " + fields[4] + "  Pay: " + fields[5]);
            }
        }

        /// <summary>
        /// Opens the chosen record's quote link, as the main page's link does, and clears the
        /// choice so that the same record can be chosen again on coming back.
        /// </summary>
        private void lstFaves_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstFaves.SelectedIndex >= 0)
            {
                string quoteLink = faves[lstFaves.SelectedIndex][3];
                lstFaves.SelectedIndex = -1;
                NavigationService.Navigate(new Uri(String.Format("/StockDetails.xaml?n={0}", quoteLink), UriKind.Relative));
            }
        }
    }
}
