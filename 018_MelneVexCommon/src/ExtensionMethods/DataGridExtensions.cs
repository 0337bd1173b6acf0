using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace MelneVex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects the next row after the selected one, wrapping round, whose
        /// first column's text starts with that character, ignoring case, and scrolls it into view.
        /// Other keys, and shortcuts such as Ctrl+C that the grid handles after this, change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
                return;

            string character;
            if (key >= Key.A && key <= Key.Z)
                character = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                character = (key - Key.D0).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                character = (key - Key.NumPad0).ToString();
            else
                return;

            var items = dataGrid.Items.Cast<object>().ToList();
            // The first column shows the item's property named by its SortMemberPath, else the item itself.
            string path = dataGrid.Columns.FirstOrDefault()?.SortMemberPath;
            for (int i = 1; i <= items.Count; i++)
            {
                object item = items[(dataGrid.SelectedIndex + i) % items.Count];
                object value = string.IsNullOrEmpty(path) ? item : item.GetType().GetProperty(path)?.GetValue(item);
                if (value?.ToString().StartsWith(character, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
