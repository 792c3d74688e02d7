/*
 * Entry point: enables visual styles and runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PocketHome2
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod aplikace.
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
