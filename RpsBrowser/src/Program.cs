/*
 * Enables visual styles, then runs the main form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using RpsBrowser.Forms;

namespace RpsBrowser
{
    public class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Must run before any form is created.
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
