// The view half of About, where the XAML compiler's output would stand.
namespace EarnCal
{
    using System.Windows.Controls;

    public partial class About
    {
        internal Button btnfeedback;

        public void InitializeComponent()
        {
            btnfeedback = new Button { Content = "Send Feedback" };
            btnfeedback.Click += btnfeedback_Click;
        }
    }
}
