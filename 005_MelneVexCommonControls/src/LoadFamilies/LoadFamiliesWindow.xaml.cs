using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using MelneVex.Wpf.Preload;
using MelneVex.Wpf.Extensions.Base;

namespace MelneVex.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow : MelneVex.HelpWindow.ToolTipModlessWindow.HelpWindowBase
{
    public LoadFamiliesWindow()
    {
        // Called before InitializeComponent, so whatever it loads is in place when the XAML is
        // parsed.
        MelneVex.Wpf.Preload.Preloader.Load();
        InitializeComponent();
    }
}
