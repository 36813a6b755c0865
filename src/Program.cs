/*
 * Starts the program with visual styles on a single-threaded apartment and runs FormMain until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace EMailCollector
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
