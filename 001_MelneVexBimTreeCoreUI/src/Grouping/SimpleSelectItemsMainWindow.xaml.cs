/*
 * Runs a dialog window whose DataContext must be a ViewModelBase, since every handler casts it. On
 * load it notifies the view model and wires its Close event to CloseView, so the view model can
 * end the dialog with a result. When the user closes the window, the view model's CanClose
 * decides, and a refusal cancels the closing.
 */
using System.Windows;

namespace MelneVex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Wpf.Preload.Preloader.Load ();
            this.Closing += ViewClosing;
            this.Loaded += MainView_Loaded;
            this.InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).ViewLoaded();
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).Close += CloseView;
            // Detached after the first run so ViewLoaded and the Close subscription happen once,
            // even if Loaded fires again.
            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Wpf.Extensions.Base.ViewModelBase viewModel = (Wpf.Extensions.Base.ViewModelBase)this.DataContext;

            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            // ensure that the parent window set to true
            viewModel.CloseView(true);
        }

        public void CloseView(bool b)
        {
            this.DialogResult = b;
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).Close -= CloseView;

            this.Close();

        }
    }
}
