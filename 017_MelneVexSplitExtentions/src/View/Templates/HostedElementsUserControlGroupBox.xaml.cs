using System.Windows.Controls;

namespace MelneVex.SplitExtentions.View.Templates;

/// <summary>
/// Interaction logic for hostedelementsusercontrolgroupbox.xaml
/// </summary>
public partial class HostedElementsUserControlGroupBox : UserControl
{
	/// <summary>
	/// Binds through the inherited DataContext; it must expose SplitS and VisibilitySettings.
	/// </summary>
	public HostedElementsUserControlGroupBox()
	{
		InitializeComponent();
	}
}
