/*
 * Looks up a ticker symbol the user enters. OnGoPress runs from the Go button or the Enter key and
 * starts two downloads that run side by side. loadDataCallbackEW cuts the earnings date and
 * release timing out of one page, and loadDataCallbackDD cuts the ex-dividend and pay dates out of
 * the other. Both callbacks store the requested symbol in txtTempSymbol. The earnings callback
 * also sets earnings_date, release_timing and txtCompanyInfo, which btnSave_Click later saves and
 * button2_Click sends as a reminder, so those actions use whatever the last completed download
 * left there. The result controls stay hidden until an earnings date is parsed, and the remaining
 * handlers navigate to the favourites, configuration, about and details pages.
 */
namespace EarnCal
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using System.Windows.Navigation;
    using Microsoft.Advertising.Mobile;
    using Microsoft.Advertising.Mobile.UI;
    using System.IO.IsolatedStorage;


    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Settings shared across the application. button2_Click reads the "email" key from here,
        /// and a missing key sends the user to the configuration page instead.
        /// </summary>
        IsolatedStorageSettings appSettings = IsolatedStorageSettings.ApplicationSettings;
        
        /// <summary>
        /// The last parsed earnings date and timing text. They are kept in fields so btnSave_Click
        /// and button2_Click can use them after the callback has returned.
        /// </summary>
        string earnings_date = String.Empty;
        string release_timing = String.Empty;

        
        /// <summary>
        /// Offsets and slice used by loadDataCallbackEW. They hold only the most recent parse.
        /// </summary>
        int earnings_date_start_pos = 0;
        int earnings_date_end_pos = 0;
        string earnings_substring1 = String.Empty;

        /// <summary>
        /// txtTempSymbol is the symbol of the most recently completed download, taken from its user
        /// state rather than from the input box. txtCompanyInfo is the detail link built from it,
        /// and strEmail holds the reminder address once it has been read from settings.
        /// </summary>
        string txtTempSymbol = String.Empty;
        string txtCompanyInfo = String.Empty;
        string strEmail = String.Empty;

        // Constructor
        public MainPage()
        {
            InitializeComponent();
            // Results start hidden, so nothing shows until a lookup succeeds.
            MakeEverythingInvisible();
            strStockTickerInput.Text = "";
            strStockTickerInput.Focus();
        }

        public Uri Url { get; set; }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            
            // This is the same path as pressing Enter in the input box.
            OnGoPress();
            
        }

        /// <summary>
        /// Hides every result control. The failure paths call it so that data from a previous
        /// symbol does not stay on screen.
        /// </summary>
        public void MakeEverythingInvisible()
        {
            txtNextEarningsTitle.Visibility = Visibility.Collapsed;
            txtEarningsDate.Visibility = Visibility.Collapsed;
            txtEarningsTime.Visibility = Visibility.Collapsed;
            hyperLinkMoreInfo.Visibility = Visibility.Collapsed;
            btnSave.Visibility = Visibility.Collapsed;
            button2.Visibility = Visibility.Collapsed;

            rctArt.Visibility = Visibility.Collapsed;

            txtLblExDivDate.Visibility = Visibility.Collapsed;
            txtExDivDate.Visibility = Visibility.Collapsed;
            txtLblPayDate.Visibility = Visibility.Collapsed;
            txtPayDate.Visibility = Visibility.Collapsed;
            

        }

        /// <summary>
        /// Shows the result controls. Only loadDataCallbackEW calls it, after extracting a date
        /// other than "N/A". The dividend fields also become visible then, holding whatever
        /// loadDataCallbackDD has written so far.
        /// </summary>
        public void MakeEverythingVisible()
        {
            txtNextEarningsTitle.Visibility = Visibility.Visible;
            txtEarningsDate.Visibility = Visibility.Visible;
            txtEarningsTime.Visibility = Visibility.Visible;
            hyperLinkMoreInfo.Visibility = Visibility.Visible;
            btnSave.Visibility = Visibility.Visible;
           rctArt.Visibility = Visibility.Visible;

            txtLblExDivDate.Visibility = Visibility.Visible;
            txtExDivDate.Visibility = Visibility.Visible;
            txtLblPayDate.Visibility = Visibility.Visible;
            txtPayDate.Visibility = Visibility.Visible;

           
        }

        /// <summary>
        /// Handles the earnings page download. It labels the result with the symbol that the
        /// download was started for, even if the input box was edited meanwhile.
        /// </summary>
        public void loadDataCallbackEW(object sender, DownloadStringCompletedEventArgs e)
        {
            
            // This comes from the state passed to DownloadStringAsync, so it is the trimmed,
            // upper-cased symbol as it was when the request started.
            txtTempSymbol = (string)e.UserState;
            
            try
            {
                // A cancelled or failed download hides the last result and says no data was found.
                if (!e.Cancelled && e.Error == null)
                {
                    string xmlResult = e.Result;

                    int earnings_title_start_pos = 0;
                    int earnings_title_end_pos = 0;

                    // The timing and date lie between the "Release Date:" and "Conference Call"
                    // markers. If either marker is missing, IndexOf returns -1 and Substring
                    // throws on the negative index or length, and the catch reports no data.
                    earnings_title_start_pos = xmlResult.IndexOf("Release Date:");
                    earnings_title_end_pos = xmlResult.IndexOf("Conference Call");

                    string earnings_substring_a = xmlResult.Substring(earnings_title_start_pos, earnings_title_end_pos - earnings_title_start_pos);

                    // Timing takes the first keyword that matches, in this order, so a section
                    // containing both "Before" and "After" counts as before the open.
                    if (earnings_substring_a.Contains("Before"))
                    {
                        release_timing = "Before Markets Open";
                    }
                    else if (earnings_substring_a.Contains("After"))
                    {
                        release_timing = "After Markets Close";
                    }
                    else if (earnings_substring_a.Contains("During"))
                    {
                        release_timing = "During Trading Hours";
                    }
                    else 
                    {
                        release_timing = "Earnings Release Timing Unknown";
                    }

                    // The date starts at the "valign=middle>" cell opening and ends at
                    // "&nbsp;</td></tr>". The slice keeps the opening marker, which the branches
                    // below remove.
                    earnings_date_start_pos = earnings_substring_a.IndexOf("valign=middle>"); 
                    earnings_date_end_pos = earnings_substring_a.IndexOf("&nbsp;</td></tr>");

                    earnings_substring1 = earnings_substring_a.Substring(earnings_date_start_pos, (earnings_date_end_pos - earnings_date_start_pos));

                    // For a linked date, the text from the first "\">" up to "</a>" is kept. For
                    // example, valign=middle><a href="q">DATE</a> gives "\">DATE", and the Replace
                    // leaves DATE.
                    if (earnings_substring1.Contains("<a href"))
                    { 
                        int linkTextStart = earnings_substring1.IndexOf("\">");
                        int linkTextEnd = earnings_substring1.IndexOf("</a>");

                        string earnings_substring2 = earnings_substring1.Substring(linkTextStart, linkTextEnd - linkTextStart);
                        earnings_date = earnings_substring2.Replace("\">", "");

                    }
                    else if (earnings_substring1.Contains("valign=middle>"))
                    {
                            earnings_date = (earnings_substring1.Trim()).Replace("valign=middle>", "");
                    }
                    else
                    {
                        MessageBox.Show("Sorry, could not retrieve Earnings Date for " + txtTempSymbol);
                        MakeEverythingInvisible();
                    }


                    // A date of "N/A" from the page counts as no scheduled date.
                    if (earnings_date != "N/A")
                    {
                        txtEarningsDate.Text = earnings_date;
                        txtEarningsTime.Text = release_timing;
                        hyperLinkMoreInfo.Content = txtTempSymbol;
                        // The link stored in Tag is later passed as the n query value to
                        // StockDetails.xaml by hyperLinkMoreInfo_Click.
                        txtCompanyInfo = "http://m.yahoo.com/w/yfinance/quote/" + txtTempSymbol;
                        hyperLinkMoreInfo.Tag = txtCompanyInfo;

                        

                        MakeEverythingVisible();

                    }
                    else
                    {
                        MessageBox.Show("Sorry, No Data found for " + txtTempSymbol);
                        MakeEverythingInvisible();
                        strStockTickerInput.Focus();
                    }

                   
                }
                else
                {
                    MessageBox.Show("Sorry, No Data found for " + txtTempSymbol);
                    MakeEverythingInvisible();
                }
            
            }
            catch (Exception)
            {
                // Any exception during parsing, such as a missing marker, ends in the same hidden
                // state as a failed download.
                MessageBox.Show("Sorry, No Data found for " + txtTempSymbol);
                MakeEverythingInvisible();
                strStockTickerInput.Focus();
            }
        }

        public void loadDataCallbackDD(object sender, DownloadStringCompletedEventArgs e)
        {

            // This callback also overwrites txtTempSymbol, so whichever of the two downloads
            // finishes last sets it. For a single lookup both carry the same symbol.
            txtTempSymbol = (string)e.UserState;

            try
            {
                if (!e.Cancelled && e.Error == null)
                {
                    string xmlResult = e.Result;

                    int exDiv_title_start_pos = 0;
                    int exDiv_title_end_pos = 0;

                    // To get the ex-dividend value, the text between its label and "Number of
                    // consecutive" is narrowed to start at the first class="number">. It is then
                    // cut at the next "</td>" and both tags are removed. For example,
                    // class="number"> DATE </td> becomes DATE after Trim.
                    exDiv_title_start_pos = xmlResult.IndexOf("Ex-Dividend Date:</span></td>");
                    exDiv_title_end_pos = xmlResult.IndexOf("Number of consecutive");

                    string strExDiv = xmlResult.Substring(exDiv_title_start_pos, exDiv_title_end_pos - exDiv_title_start_pos);
                    string str1ExDiv = strExDiv.Substring(strExDiv.IndexOf("class=\"number\">"));
                    exDiv_title_end_pos = str1ExDiv.IndexOf("</td>");
                    string str2ExDiv = str1ExDiv.Substring(0, exDiv_title_end_pos);

                    str1ExDiv = str2ExDiv.Replace("class=\"number\">", "").Replace("</td>", "");

                    txtExDivDate.Text = str1ExDiv.Trim();

                    exDiv_title_start_pos = 0;
                    exDiv_title_end_pos = 0;

                    // The pay date goes through the same steps. Its end marker is the long yield
                    // explanation, which must match the page text exactly or the slice fails and
                    // the catch sets "N/A".
                    exDiv_title_start_pos = xmlResult.IndexOf("Pay Date:</span></td>");
                    exDiv_title_end_pos = xmlResult.IndexOf("Value of latest dividend multipled by number of times dividends are typically paid per year, divided by closing price of stock on prior trading day");

                    strExDiv = xmlResult.Substring(exDiv_title_start_pos, exDiv_title_end_pos - exDiv_title_start_pos);
                    str1ExDiv = strExDiv.Substring(strExDiv.IndexOf("class=\"number\">"));
                    exDiv_title_end_pos = str1ExDiv.IndexOf("</td>");
                    str2ExDiv = str1ExDiv.Substring(0, exDiv_title_end_pos);

                    str1ExDiv = str2ExDiv.Replace("class=\"number\">", "").Replace("</td>", "");

                    txtPayDate.Text = str1ExDiv.Trim();
                    
                                
                }
                else
                {
                    // The dividend fields fall back to "N/A". Unlike in the earnings callback, the
                    // result controls are not hidden here.
                    txtPayDate.Text = "N/A";
                    txtExDivDate.Text = "N/A";
                }


            }
            catch (Exception)
            {
                txtPayDate.Text = "N/A";
                txtExDivDate.Text = "N/A";
                strStockTickerInput.Focus();
            }
        }
        private void hyperLinkMoreInfo_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hyperLink = (HyperlinkButton)sender;
            
            // The Tag holds the detail link built in loadDataCallbackEW and is passed as is for
            // the n parameter.
            NavigationService.Navigate(new Uri(String.Format("/StockDetails.xaml?n={0}", hyperLink.Tag.ToString()), UriKind.Relative));
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Passes the symbol and a comma-joined record: symbol, date, timing, detail link,
            // ex-dividend date and pay date. The values come from the fields and text boxes as
            // last set, not from the current input box. For example, symbol ABC with timing
            // "Before Markets Open" gives "ABC,<date>,Before Markets Open,...".
            IsolatedIO iso = new IsolatedIO();

            iso.WriteToIsolated(txtTempSymbol, txtTempSymbol + "," + earnings_date + "," + release_timing + "," + txtCompanyInfo + "," + txtExDivDate.Text + "," + txtPayDate.Text);
            
        }

        private void btnGetFaves_Click(object sender, RoutedEventArgs e)
        {
            // Navigate to Favorites page
            NavigationService.Navigate(new Uri("/Faves.xaml", UriKind.Relative));
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            
            // The address is read from settings at most once while it is empty. A missing "email"
            // key shows a prompt and navigates to Configure.xaml, leaving strEmail empty, so the
            // request below is skipped.
            if (strEmail == String.Empty)
            {
                try
                {
                    strEmail = (string)appSettings["email"];
                }
                catch (KeyNotFoundException)
                {
                    MessageBox.Show("Please configure email first!");
                    NavigationService.Navigate(new Uri("/Configure.xaml", UriKind.Relative));
                }
            }

            

            if (strEmail != String.Empty)
            {

                // The address is read again on each press, so a later change in the configuration
                // page is used.
                strEmail = (string)appSettings["email"];

                TorvoDexServices.Service1Client eclient = new TorvoDexServices.Service1Client();
                
                // The timing argument is the first letter of the timing text. For example, "After
                // Markets Close" gives "A", and the unknown case gives "E".
                eclient.SendEarningsReleaseReminderAsync(txtTempSymbol, strEmail, earnings_date, release_timing.Substring(0,1),30);
                eclient.SendEarningsReleaseReminderCompleted += new EventHandler<TorvoDexServices.SendEarningsReleaseReminderCompletedEventArgs>(eclient_SendEarningsReleaseReminderCompleted);
            }
            
        }

        void client_GetDataCompleted(object sender, EarnCalStaging.GetDataCompletedEventArgs e)
        {
            if ((null != e.Error))
            {
                MessageBox.Show("Reminder not sent, Error occurred. Contact support at support@app.example");
                return;
            }
            if (strEmail != String.Empty)
            {
                MessageBox.Show("Reminder Sent to " + strEmail);
            }
            else
            {
                MessageBox.Show("Reminder Sent to Calendar!");
            }
        }

        void eclient_SendEarningsReleaseReminderCompleted(object sender, TorvoDexServices.SendEarningsReleaseReminderCompletedEventArgs e)
        {
            ((TorvoDexServices.Service1Client)sender).CloseAsync();
            if ((null != e.Error))
            {
                MessageBox.Show("Reminder not sent, Error occurred. Contact support at support@app.example");
                return;
            }
            if (strEmail != String.Empty)
            {
                MessageBox.Show("Reminder Sent to " + strEmail);
            }
            else { 
            MessageBox.Show("Reminder Sent to Calendar!");
            }
        }

        private void ApplicationBarMenuItem_Click(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/Configure.xaml", UriKind.Relative));
        }

        private void ApplicationBarMenuItem_Click_1(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/About.xaml", UriKind.Relative));
        }

        private void strStockTickerInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter first moves focus from the input box to the Go button, then runs the same
            // lookup as a click.
            if (e.Key == Key.Enter)
            {
                button1.Focus();
                OnGoPress();
            }
        }

        private void OnGoPress()
        {
            // With no network, nothing is requested and any old results are hidden.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                // Input that is empty or only whitespace shows a prompt and returns focus to the
                // box.
                if (null != strStockTickerInput.Text.Trim() && strStockTickerInput.Text.Trim() != "")
                {
                    // The trimmed, upper-cased symbol is added to each request address and also
                    // passed as user state, which each callback reads back into txtTempSymbol. The
                    // two downloads run independently and can finish in either order.
                    var earningWhispersUrlString = "http://earningswhispers.com/stocks.asp?symbol=" + strStockTickerInput.Text.Trim().ToUpper();
                    WebClient wcEW = new WebClient();
                    wcEW.DownloadStringCompleted += new DownloadStringCompletedEventHandler(loadDataCallbackEW);
                    wcEW.DownloadStringAsync(new Uri(earningWhispersUrlString), strStockTickerInput.Text.Trim().ToUpper());

                    var dividataUrlString = "http://dividata.com/stock/" + strStockTickerInput.Text.Trim().ToUpper();
                    WebClient wcDD = new WebClient();
                    wcDD.DownloadStringCompleted += new DownloadStringCompletedEventHandler(loadDataCallbackDD);
                    wcDD.DownloadStringAsync(new Uri(dividataUrlString), strStockTickerInput.Text.Trim().ToUpper());

                }
                else
                {
                    MessageBox.Show("Please enter a stock symbol!");
                    strStockTickerInput.Focus();
                }

            }
            else
            {
                MessageBox.Show("Oops! Please check your network connectivity!");
                MakeEverythingInvisible();
            }
        }
        
    }
}
