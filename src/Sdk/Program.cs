/*
 * Starts the Windows Forms app on a single-threaded apartment thread and shows Form1 until it
 * closes.
 */
using System;

using System.Windows.Forms;



namespace Sdk

{

    internal static class Program

    {

        [STAThread]

        internal static int Main(string[] args)

        {

            Application.EnableVisualStyles();

            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1());

            return 0;

        }

    }

}
