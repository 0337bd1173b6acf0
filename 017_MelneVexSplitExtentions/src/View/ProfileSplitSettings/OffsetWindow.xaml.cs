/*
 * Dialog for editing offset split settings that binds to itself. OK saves the settings and closes
 * with true, while Cancel closes with false and saves nothing.
 */
using System.Windows;
using MelneVex.ElementExtentions;
using MelneVex.SplitExtentions.Persistance;
using MelneVex.Wpf.Preload;

namespace MelneVex.SplitExtentions.View.ProfileSplitSettings;

/// <summary>
/// Interaction logic for OffsetWindow.xaml
/// </summary>
public partial class OffsetWindow
{
	public OffsetWindow()
	{
		Preloader.Load();
		InitializeComponent();
	}

	public OffsetWindow(DocumentContainer docH, OffsetSplitSettings splitSettings, double maxWidth) : this()
	{
		DocHolder = docH;
		OffsetS = splitSettings;
		MaxOffsetWidth = maxWidth;

		// Set after the properties so the bindings read the values passed in, since these
		// auto-properties raise no change notification.
		DataContext = this;
	}

	public DocumentContainer DocHolder { get; set; }

	public OffsetSplitSettings OffsetS { get; set; }

	public double MaxOffsetWidth { get; set; } = -1;

	private void buttonOK_Click(object sender, RoutedEventArgs e)
	{
		OffsetS.Save();
		DialogResult = true;
		Close();
	}

	private void buttonCancel_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = false;
		Close();
	}
}
