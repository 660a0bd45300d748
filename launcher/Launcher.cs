/*
 * Starts the program by running a Startup window until it closes.
 */
using System;
using System.Windows.Forms;

namespace EzConnection
{
    static class Launcher
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Startup());
        }
    }
}
