/*
 * Holds a server version string that starts empty rather than null.
 */
namespace Launcher.Settings
{
    public class LauncherServerVersion
    {
        public string Value { get; set; } = string.Empty;
    }
}
