using System.Windows.Controls;

namespace MelneVex.SplitExtentions.View.Templates;

/// <summary>
/// Interaction logic for hostedelementsusercontrolsimple.xaml
/// </summary>
public partial class HostedElementsUserControlSimple : UserControl
{
	/// <summary>
	/// No DataContext of its own; the host supplies SplitS and VisibilitySettings.
	/// </summary>
	public HostedElementsUserControlSimple()
	{
		InitializeComponent();
	}
}
