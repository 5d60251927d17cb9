/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, which must be
 * set before any form exists, then runs main_Form.
 */
using System;
using System.Windows.Forms;

namespace galbetix
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new main_Form());
        }
    }
}
