// The view half of Faves, where the XAML compiler's output would stand.
namespace EarnCal
{
    using System.Windows.Controls;

    public partial class Faves
    {
        internal ListBox lstFaves;

        public void InitializeComponent()
        {
            lstFaves = new ListBox();
            lstFaves.SelectionChanged += lstFaves_SelectionChanged;
        }
    }
}
