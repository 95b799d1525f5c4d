namespace EarnCal.Tests
{
    using System.Windows;
    using System.Windows.Input;
    using Xunit;

    public class MainPageTests
    {
        readonly Phone phone = new Phone();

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
            Assert.Equal("", phone.Do(() =>
            {
                Page.strStockTickerInput.Text = " ibm ";
                Page.button1.PerformClick();
            }));

            Assert.Equal("Jan 20, 2027", Page.txtEarningsDate.Text);
            Assert.Equal("Before Markets Open", Page.txtEarningsTime.Text);
            Assert.Equal("Feb 9, 2027", Page.txtExDivDate.Text);
            Assert.Equal("Mar 10, 2027", Page.txtPayDate.Text);
            Assert.Equal("IBM", Page.hyperLinkMoreInfo.Content);
            Assert.Equal(Visibility.Visible, Page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Visible, Page.btnSave.Visibility);
            Assert.Equal(Visibility.Collapsed, Page.button2.Visibility);
        }

        [Theory]
        [InlineData("msft", "Jan 27, 2027", "After Markets Close", "Feb 18, 2027", "Mar 12, 2027")]
        [InlineData("ge", "Jan 21, 2027", "During Trading Hours", "Mar 6, 2027", "Apr 24, 2027")]
        [InlineData("aapl", "Jan 28, 2027", "After Markets Close", "Feb 8, 2027", "Feb 11, 2027")]
        [InlineData("amzn", "Feb 4, 2027", "Earnings Release Timing Unknown", "N/A", "N/A")]
        public void LookupReadsEachWayTheSitesWriteIt(string symbol, string date, string timing, string exDividend, string pay)
        {
            phone.Do(() =>
            {
                Page.strStockTickerInput.Text = symbol;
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
            phone.Do(() =>
            {
                Page.strStockTickerInput.Text = "ibm";
                Page.button1.PerformClick();
            });

            string said = phone.Do(() =>
            {
                Page.strStockTickerInput.Text = symbol;
                Page.button1.PerformClick();
            });

            Assert.Equal("Sorry, No Data found for " + symbol.ToUpper(), said);
            Assert.Equal(Visibility.Collapsed, Page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Collapsed, Page.hyperLinkMoreInfo.Visibility);
        }
    }
}
