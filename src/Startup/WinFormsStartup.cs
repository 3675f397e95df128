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
        }
    }
}
