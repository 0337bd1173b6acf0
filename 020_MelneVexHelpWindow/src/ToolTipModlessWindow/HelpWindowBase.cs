using System;
using System.Windows;

namespace MelneVex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window whose owned, modeless help windows stay beside it: when it moves or is resized,
    /// they move by as much as its top edge and its right edge moved.
    /// </summary>
    public class HelpWindowBase : Window
    {
        private double _top = double.NaN;
        private double _right;

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e) => MoveOwnedWindows();

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e) => MoveOwnedWindows();

        private void MoveOwnedWindows()
        {
            double right = Left + ActualWidth;
            // The first event only records where the window is.
            if (!double.IsNaN(_top))
            {
                foreach (Window window in OwnedWindows)
                {
                    window.Left += right - _right;
                    window.Top += Top - _top;
                }
            }

            _top = Top;
            _right = right;
        }
    }

    /// <summary>
    /// Constructed by the preloader only to load this library.
    /// </summary>
    public class HelpItem
    {
    }
}
