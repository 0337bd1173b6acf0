/*
 * Code-behind for a user control that only builds its XAML-defined content, with no logic of its
 * own.
 */
using System.Windows.Controls;

namespace MelneVex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
