/*
 * Code-behind for a user control that only builds its XAML-defined content, adding no behaviour
 * beyond the markup.
 */
using System.Windows.Controls;

namespace MelneVex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
