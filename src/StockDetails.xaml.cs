namespace EarnCal
{
    using System;
    using System.Windows.Navigation;
    using Microsoft.Phone.Controls;

    public partial class StockDetails : PhoneApplicationPage
    {
        public StockDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the quote address handed on in the query value n.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            webBrowser1.Navigate(new Uri(NavigationContext.QueryString["n"]));
        }
    }
}
