using System.Windows.Controls;

namespace MelneVex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the XAML, whose markup holds only an empty Grid.
            InitializeComponent();
        }
    }
}
