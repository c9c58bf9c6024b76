/*
 * Starts the Windows Forms application on an STA thread and runs PX51Form until it closes.
 */
using System;
using System.Windows.Forms;

namespace GALSARIA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PX51Form());
        }
    }
}
