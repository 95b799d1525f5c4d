// The view half of StockDetails, where the XAML compiler's output would stand.
namespace EarnCal
{
    using Microsoft.Phone.Controls;

    public partial class StockDetails
    {
        internal WebBrowser webBrowser1;

        public void InitializeComponent()
        {
            webBrowser1 = new WebBrowser();
        }
    }
}
