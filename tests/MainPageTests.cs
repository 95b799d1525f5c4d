namespace EarnCal.Tests
{
    using System.Windows;
    using Xunit;

    public class MainPageTests
    {
        [Fact]
        public void EmptySymbolAsksForOne()
        {
            var phone = new Phone();
            var page = phone.Page<MainPage>();

            Assert.Equal("Please enter a stock symbol!", phone.Do(() => page.button1.PerformClick()));
            Assert.Equal(Visibility.Collapsed, page.txtEarningsDate.Visibility);
            Assert.Equal(Visibility.Collapsed, page.btnSave.Visibility);
        }
    }
}
