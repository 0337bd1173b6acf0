/*
 * Code-behind for a view with two DataGrids whose PreviewKeyDown handlers each hand the pressed
 * key to the SelectRowByKeyPress extension on the grid that raised the event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using MelneVex.Common.ExtensionMethods;

namespace MelneVex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // PreviewKeyDown tunnels, so this runs before the grid's own key handling; any
            // exception from the extension is swallowed, so a key press cannot fault the view.
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }

            }
            catch (Exception)
            {
                //ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Senders other than a DataGrid are ignored.
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }

            }
            catch (Exception)
            {
                //ignored
            }
        }
    }
}
