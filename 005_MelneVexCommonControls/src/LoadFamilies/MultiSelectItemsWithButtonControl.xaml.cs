using System.Windows.Controls;

namespace MelneVex.CommonControls.LoadFamilies
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Loads the XAML; dgPersonalLibrary stays null until this call returns.
            InitializeComponent();
        }
    }
}
