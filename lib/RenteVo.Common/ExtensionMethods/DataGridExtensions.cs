using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace RenteVo.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// For a letter or digit key, selects and scrolls to the next row (after the selected one,
        /// wrapping round) whose text in the first displayed column (else the item's own text)
        /// starts with that character. Other keys are ignored.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            char c;
            if (key >= Key.A && key <= Key.Z) c = (char)('A' + (key - Key.A));
            else if (key >= Key.D0 && key <= Key.D9) c = (char)('0' + (key - Key.D0));
            else if (key >= Key.NumPad0 && key <= Key.NumPad9) c = (char)('0' + (key - Key.NumPad0));
            else return;

            var items = dataGrid.Items;
            var column = dataGrid.Columns.Count > 0 ? dataGrid.ColumnFromDisplayIndex(0) : null;
            for (var i = 1; i <= items.Count; i++)
            {
                var item = items[(dataGrid.SelectedIndex + i) % items.Count];
                var text = (column?.OnCopyingCellClipboardContent(item) ?? item)?.ToString();
                if (text == null || !text.StartsWith(c.ToString(), StringComparison.CurrentCultureIgnoreCase)) continue;

                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
