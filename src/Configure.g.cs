// The view half of Configure, where the XAML compiler's output would stand.
namespace EarnCal
{
    using System.Windows.Controls;

    public partial class Configure
    {
        internal TextBox txtEmail;
        internal Button btnSaveEmail;

        public void InitializeComponent()
        {
            txtEmail = new TextBox();
            btnSaveEmail = new Button { Content = "Save" };
            btnSaveEmail.Click += btnSaveEmail_Click;
        }
    }
}
