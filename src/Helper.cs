using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace GALSARIA
{
    /// <summary>
    /// Data conversions and small file and dialog helpers.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Unpacks 24-bit big-endian CRAM triplets into 32-bit little-endian words with a zero top
        /// byte, the exact inverse of PX51Preset_Support.ConvertByteArrayToAKM. Example: 33 22 11
        /// becomes 11 22 33 00.
        /// </summary>
        public static sbyte[] CRAM24BitTo32Bit(sbyte[] src)
        {
            if (src.Length % 3 != 0)
            {
                throw new System.Exception("the source buffer is not a modulo 3 length");
            }

            sbyte[] retval = new sbyte[(src.Length / 3) * 4];
            int srcIndex = 0;
            int destIndex = 0;
            while (srcIndex < src.Length)
            {
                retval[destIndex] = src[srcIndex + 2];
                retval[destIndex + 1] = src[srcIndex + 1];
                retval[destIndex + 2] = src[srcIndex];
                retval[destIndex + 3] = 0;
                srcIndex += 3;
                destIndex += 4;
            }
            return retval;
        }

        /// <summary>
        /// The bytes of a structure as marshalled (effectsSize = Marshal.SizeOf of its type).
        /// </summary>
        public static byte[] MarshallStructureIntoByteArray(Object structure, int effectsSize)
        {
            byte[] buf = new byte[effectsSize];

            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(structure, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return buf;
        }

        /// <summary>
        /// Two upper-case hex digits a byte: { 1, -1 } becomes "01FF".
        /// </summary>
        public static string SByteArrayToString(sbyte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (sbyte b in data)
            {
                sb.Append(((byte)b).ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The inverse of SByteArrayToString: "01FF" becomes { 1, -1 }.
        /// </summary>
        public static sbyte[] StringToSByteArray(string hex)
        {
            sbyte[] data = new sbyte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (sbyte)Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// True when the text is a number in the current culture, e.g. "1.23" or "496".
        /// </summary>
        public static bool IsNumeric(string value)
        {
            double number;
            return Double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
        }

        /// <summary>
        /// Writes data to dir\fileName, replacing the file or appending to it. False when the file
        /// cannot be written.
        /// </summary>
        public static bool SaveToFile(string dir, string fileName, byte[] data, bool append)
        {
            try
            {
                using (FileStream fs = new FileStream(Path.Combine(dir, fileName), append ? FileMode.Append : FileMode.Create, FileAccess.Write))
                {
                    fs.Write(data, 0, data.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A small modal dialog asking for one line of text. value gives the initial text and
        /// receives the entry; returns DialogResult.OK or DialogResult.Cancel.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value, string okText, string cancelText)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = okText;
            buttonCancel.Text = cancelText;
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }
    }
}
