// The view half of MainPage, where the XAML compiler's output would stand: the named controls,
// created with their captions and hooked to the page's handlers, and the app bar's menu.
namespace EarnCal
{
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using Microsoft.Phone.Shell;

    public partial class MainPage
    {
        internal TextBox strStockTickerInput;
        internal Button button1;
        internal Button btnGetFaves;
        internal Rectangle rctArt;
        internal TextBlock txtNextEarningsTitle;
        internal TextBlock txtEarningsDate;
        internal TextBlock txtEarningsTime;
        internal TextBlock txtLblExDivDate;
        internal TextBlock txtExDivDate;
        internal TextBlock txtLblPayDate;
        internal TextBlock txtPayDate;
        internal HyperlinkButton hyperLinkMoreInfo;
        internal Button btnSave;
        internal Button button2;

        public void InitializeComponent()
        {
            strStockTickerInput = new TextBox();
            strStockTickerInput.KeyDown += strStockTickerInput_KeyDown;
            button1 = new Button { Content = "Go" };
            button1.Click += button1_Click;
            btnGetFaves = new Button { Content = "Favorites" };
            btnGetFaves.Click += btnGetFaves_Click;
            rctArt = new Rectangle();
            txtNextEarningsTitle = new TextBlock { Text = "Next Earnings Date" };
            txtEarningsDate = new TextBlock();
            txtEarningsTime = new TextBlock();
            txtLblExDivDate = new TextBlock { Text = "Ex-Dividend Date" };
            txtExDivDate = new TextBlock();
            txtLblPayDate = new TextBlock { Text = "Pay Date" };
            txtPayDate = new TextBlock();
            hyperLinkMoreInfo = new HyperlinkButton();
            hyperLinkMoreInfo.Click += hyperLinkMoreInfo_Click;
            btnSave = new Button { Content = "Save" };
            btnSave.Click += btnSave_Click;
            button2 = new Button { Content = "Remind Me" };
            button2.Click += button2_Click;

            var menuConfigure = new ApplicationBarMenuItem { Text = "configure" };
            menuConfigure.Click += ApplicationBarMenuItem_Click;
            var menuAbout = new ApplicationBarMenuItem { Text = "about" };
            menuAbout.Click += ApplicationBarMenuItem_Click_1;
            ApplicationBar = new ApplicationBar();
            ApplicationBar.MenuItems.Add(menuConfigure);
            ApplicationBar.MenuItems.Add(menuAbout);
        }
    }
}
