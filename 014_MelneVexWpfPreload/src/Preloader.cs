/*
 * Loads the assemblies holding eight types by constructing and discarding one instance of each.
 */
using Ac.WpfControls;
using MelneVex.HelpWindow.ToolTipModlessWindow;
using MelneVex.Wpf.Common;
using MelneVex.Wpf.Controls;
using MelneVex.Wpf.Extensions;
using MelneVex.Wpf.Styles;
using Microsoft.Xaml.Behaviors.Media;

namespace MelneVex.Wpf.Preload;
public static class Preloader
{
	public static void Load()
	{
		// Both imported namespaces declare a WpfStylesPreload, so full names keep the reference
		// unambiguous.
		_ = new MelneVex.Wpf.Extensions.WpfStylesPreload();
		_ = new MelneVex.Wpf.Styles.WpfStylesPreload();
		_ = new MelneVex.Wpf.Controls.Preload();
		_ = new Common.Preload();
		_ = new IntegerUpDown();
		_ = new TextChangedBehavior();
		_ = new HelpItem();
		_ = new PlaySoundAction();
	}
}
