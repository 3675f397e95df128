/*
 * Runs application-wide setup first, then runs a Selleno form as the main window.
 */
using System;
using System.Windows.Forms;
using CyneZa;

namespace Startup
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            WinFormsStartup.ConfigureApplication();
            Application.Run(new Selleno());
        }
    }
}
