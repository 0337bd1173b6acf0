/*
 * Code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace MelneVex.CommonControls.UI.ItemsSelection;

/// <summary>
/// 列表视图选项选择视图
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the elements declared in the paired XAML file.
        InitializeComponent();
    }
}
