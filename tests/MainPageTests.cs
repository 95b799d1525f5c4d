/*
 * Drives the main page's lookup through the Phone helper and checks the fields, visibilities and
 * messages it leaves. The cases are the empty-box prompt, results for several symbols, clearing
 * after a miss or failed download, the quote link and the feedback mail. Each assertion reads the
 * page after Phone.Do has run its step on the UI thread.
 */
namespace EarnCal.Tests
{
    using System;
    using System.Net;
    using System.Windows;
    using System.Windows.Input;
    using Xunit;

    public class MainPageTests
    {
        readonly Phone phone = new Phone();

        /// <summary>
        /// Re-reads the frame's current content on every access, so it holds only while the frame
        /// still shows MainPage; otherwise the cast fails.
        /// </summary>
        MainPage Page
        {
            get { return phone.Page<MainPage>(); }
        }

        [Fact]
        public void EmptySymbolAsksForOne()
        {
            Assert.Equal("Please enter a stock symbol!", phone.Do(() => Page.button1.PerformClick()));
            Assert.Equal(Visibility.Collapsed, Page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Collapsed, Page.btnSave.Visibility);
        }

        [Fact]
        public void LookupShowsEarningsAndDividendDates()
        {
            // The surrounding spaces are dropped and the letters upper-cased, as the IBM link
            // content shows; the empty string means no message box appeared.
            Assert.Equal("", phone.LookUp(" ibm "));

            Assert.Equal("1/20/2027", Page.txtEarningsDate.Text);
            Assert.Equal("Before Markets Open", Page.txtEarningsTime.Text);
            Assert.Equal("2/9/2027", Page.txtExDivDate.Text);
            Assert.Equal("3/10/2027", Page.txtPayDate.Text);
            Assert.Equal("IBM", Page.hyperLinkMoreInfo.Content);
            Assert.Equal(Visibility.Visible, Page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Visible, Page.btnSave.Visibility);
            Assert.Equal(Visibility.Collapsed, Page.button2.Visibility);
        }

        /// <summary>
        /// Each row pairs a symbol with its four expected texts, covering four timing phrases and,
        /// for amzn, dividend dates shown as N/A.
        /// </summary>
        [Theory]
        [InlineData("msft", "1/27/2027", "After Markets Close", "2/18/2027", "3/12/2027")]
        [InlineData("ge", "1/21/2027", "During Trading Hours", "3/6/2027", "4/24/2027")]
        [InlineData("aapl", "1/28/2027", "After Markets Close", "2/8/2027", "2/11/2027")]
        [InlineData("amzn", "2/4/2027", "Earnings Release Timing Unknown", "N/A", "N/A")]
        public void LookupReadsEachWayTheSitesWriteIt(string symbol, string date, string timing, string exDividend, string pay)
        {
            phone.Do(() =>
            {
                Page.strStockTickerInput.Text = symbol;
                // Pressing Enter in the box must start the same lookup as the Go button.
                Page.strStockTickerInput.PerformKeyDown(Key.Enter);
            });

            Assert.Equal(new[] { date, timing, exDividend, pay },
                new[] { Page.txtEarningsDate.Text, Page.txtEarningsTime.Text, Page.txtExDivDate.Text, Page.txtPayDate.Text });
            Assert.Equal(Visibility.Visible, Page.txtEarningsDate.Visibility);
        }

        [Theory]
        [InlineData("ko")]
        [InlineData("zzzz")]
        public void SymbolWithoutDateFindsNoData(string symbol)
        {
            // Looking up IBM first fills the fields, so the asserts below prove that the miss
            // hides them again.
            phone.LookUp("ibm");

            // The message upper-cases the symbol, for example ko gives KO.
            Assert.Equal("Sorry, No Data found for " + symbol.ToUpper(), phone.LookUp(symbol));
            Assert.Equal(Visibility.Collapsed, Page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Collapsed, Page.hyperLinkMoreInfo.Visibility);
        }

        [Fact]
        public void LookupKeepsItsSymbolWhenTheBoxIsEditedMeanwhile()
        {
            phone.Do(() =>
            {
                Page.strStockTickerInput.Text = "ibm";
                Page.button1.PerformClick();
                // The box is edited after the click within the same step; the link must still
                // carry IBM and the quote address built from it.
                Page.strStockTickerInput.Text = "msft";
            });

            Assert.Equal("IBM", Page.hyperLinkMoreInfo.Content);
            Assert.Equal("http://m.yahoo.com/w/yfinance/quote/IBM", Page.hyperLinkMoreInfo.Tag);
        }

        [Fact]
        public void FailedDownloadsLeaveNothingOfTheLastLookup()
        {
            phone.LookUp("ibm");
            IWebProxy sites = WebRequest.DefaultWebProxy;
            // DefaultWebProxy is process-wide and is set by Phone's static constructor; pointing
            // it at port 1 on the loopback makes these downloads fail, and the finally restores it
            // so later tests can download again.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1", true);
            try
            {
                Assert.Equal("Sorry, No Data found for MSFT", phone.LookUp("msft"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = sites;
            }

            Assert.Equal(Visibility.Collapsed, Page.btnSave.Visibility);
            // The dividend fields fall back to N/A instead of keeping IBM's dates.
            Assert.Equal(new[] { "N/A", "N/A" }, new[] { Page.txtExDivDate.Text, Page.txtPayDate.Text });
        }

        [Fact]
        public void MoreInfoShowsTheQuoteAddress()
        {
            phone.LookUp("msft");
            phone.Do(() => Page.hyperLinkMoreInfo.PerformClick());

            Assert.Equal(new Uri("http://m.yahoo.com/w/yfinance/quote/MSFT"), phone.Page<StockDetails>().webBrowser1.Source);
        }

        [Fact]
        public void FeedbackComposesMailToSupport()
        {
            // The second application-bar menu item opens the About page.
            phone.Do(() => Page.ApplicationBar.MenuItems[1].PerformClick());
            var about = phone.Page<About>();

            // The composed mail is written to the console as a To line and a Subject line joined
            // by a newline.
            Assert.Equal("To: support@app.example" + Environment.NewLine + "Subject: Stock Earnings Date Feedback",
                phone.Do(() => about.btnfeedback.PerformClick()));
        }
    }
}
