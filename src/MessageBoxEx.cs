/*
 * Thin static wrappers that hand every argument unchanged to MessageBox.Show and return its
 * DialogResult, so all the program's message boxes go through one class.
 */
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// Modal message boxes for the program's windows; each returns the button the user chose.
    /// </summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// With no caption or buttons given, the box has an empty title and only an OK button, so
        /// this returns DialogResult.OK when closed.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// Overloads taking an owner show the box modal to that window instead of the active one.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        /// <summary>
        /// Without an icon argument the box shows no icon.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
