using System;
using System.Windows.Forms;

namespace VELBEBEX
{
    static class Program
    {
        /// <summary>
        /// The program starts at the project settings dialog; its last tab is the start hub.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProjectSettings());
        }
    }
}
