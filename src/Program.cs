using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// The home screen is not part of this repository; the sales screen is shown as it would
        /// show it, modally, so that leaving the screen ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new TTOutPut().ShowDialog();
        }
    }
}
