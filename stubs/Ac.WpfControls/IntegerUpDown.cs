// Stand-in for the WPF controls library: the parts only construct IntegerUpDown to load it.
// Not the original library.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
