/*
 * Code-behind for a user control that only runs the preloader and then builds its XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelneVex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Wpf.Preload.Preloader.Load ();
            InitializeComponent();
        }
    }
}
