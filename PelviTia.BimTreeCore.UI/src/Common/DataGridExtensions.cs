using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace PelviTia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects, and scrolls to, the next row after the current one (wrapping) whose item text
        /// starts with the pressed letter or digit; other keys do nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            char pressed;
            if (key >= Key.A && key <= Key.Z)
                pressed = (char)('A' + (key - Key.A));
            else if (key >= Key.D0 && key <= Key.D9)
                pressed = (char)('0' + (key - Key.D0));
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                pressed = (char)('0' + (key - Key.NumPad0));
            else
                return;

            var count = dataGrid.Items.Count;
            for (var i = 1; i <= count; i++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + i) % count];
                if (item?.ToString().StartsWith(pressed.ToString(), StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
