using System.Windows.Controls;

namespace MelneVex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Builds the visual tree from markup declaring only an empty Grid.
            InitializeComponent();
        }
    }
}
