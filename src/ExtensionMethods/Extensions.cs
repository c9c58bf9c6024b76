/*
 * Small helpers for WinForms control trees, blank strings and filling arrays.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ExtensionMethods
{
    public static class Extensions
    {
        public static IEnumerable<Control> FlattenChildren(this Control control)
        {
            var children = control.Controls.Cast<Control>();
            // Recurses through every level and yields each control's descendants before its direct
            // children, so for a form holding A, which holds B, the order is B then A.
            return children.SelectMany(c => FlattenChildren(c)).Concat(children);
        }

        public static bool empty(this string s)
        {
            // True for null, empty or all-whitespace text.
            return string.IsNullOrEmpty(s) || string.IsNullOrWhiteSpace(s);
        }

        public static void Populate<T>(this T[] arr, T value)
        {
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = value;
            }
        }
    }
}
