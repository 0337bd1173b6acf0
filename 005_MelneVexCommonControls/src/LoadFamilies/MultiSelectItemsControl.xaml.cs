using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace MelneVex.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControl : UserControl
{
    public MultiSelectItemsControl()
    {
        InitializeComponent();
    }
}
