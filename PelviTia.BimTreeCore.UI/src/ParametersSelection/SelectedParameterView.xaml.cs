/*
 * User control whose two data grids pass each pressed key to the SelectRowByKeyPress extension,
 * swallowing any exception so that it does not escape the key handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PelviTia.Common.ExtensionMethods;

namespace PelviTia.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // A sender that is not a DataGrid turns the call into a no-op through the
            // null-conditional.
            try { (sender as DataGrid)?.SelectRowByKeyPress(e.Key); }
            catch (Exception) { }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try { (sender as DataGrid)?.SelectRowByKeyPress(e.Key); }
            catch (Exception) { }
        }
    }
}
