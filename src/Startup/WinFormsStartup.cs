using System.Windows.Forms;

namespace Startup
{
    internal static class WinFormsStartup
    {
        /// <summary>
        /// Must run before the first window is created, or the settings do not take effect.
        /// </summary>
        public static void ConfigureApplication()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(defaultValue: false);
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
            // What .NET Framework does with an exception that reaches the message loop: it is shown,
            // and Continue keeps the window open. Without a handler Mono closes the window instead.
            Application.ThreadException += (sender, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
        }
    }
}
