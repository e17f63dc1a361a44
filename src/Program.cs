/*
 * Starts the Windows Forms app with visual styles on and GDI-based text rendering as the default,
 * then runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace G_Rays_I_solnolix
{
    static class Program
    {
        /// <summary>
        /// The program's entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
