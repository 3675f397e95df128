// Stand-in: HighDpiMode and Application.SetHighDpiMode belong to the newer Windows Forms, not to
// .NET Framework 4.8 or Mono, which have no DPI modes. The call changes nothing and returns false.
namespace System.Windows.Forms
{
    public enum HighDpiMode
    {
        DpiUnaware,
        SystemAware,
        PerMonitor,
        PerMonitorV2,
        DpiUnawareGdiScaled,
    }

    internal static class HighDpiModeStandIn
    {
        extension(Application)
        {
            public static bool SetHighDpiMode(HighDpiMode highDpiMode) => false;
        }
    }
}
