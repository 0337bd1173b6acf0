/*
 * Hosts a dialog window bound to a ViewModelBase DataContext, which every handler casts to. Once
 * loaded it calls the view model's ViewLoaded and subscribes CloseView to its Close event, so the
 * view model can end the dialog with a DialogResult. A user-initiated close is cancelled whenever
 * CanClose returns false.
 */
using System.Windows;

namespace MelneVex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            Wpf.Preload.Preloader.Load();
            this.Closing += ViewClosing;
            this.Loaded += MainView_Loaded;
            this.InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).ViewLoaded();
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).Close += CloseView;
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

            // Unsubscribing before CloseView(true) keeps any Close event raised from the view
            // model from reaching this window's CloseView while it is already closing.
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
