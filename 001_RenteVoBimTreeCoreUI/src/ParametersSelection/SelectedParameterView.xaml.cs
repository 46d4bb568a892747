/*
 * A user control whose two DataGrid PreviewKeyDown handlers pass the pressed key to the
 * SelectRowByKeyPress extension and swallow any exception it throws.
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;
using RenteVo.Common.ExtensionMethods;

namespace RenteVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// SelectedParameterView.xaml etkileşim mantığı
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        #region Methods

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The as cast yields null for a sender that is not a DataGrid, and the
                // null-conditional call then does nothing.
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                //ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same steps as the available-parameters handler; an exception is discarded and
            // e.Handled stays unchanged.
            try
            {
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                //ignored
            }
        }
        #endregion
    }
}
