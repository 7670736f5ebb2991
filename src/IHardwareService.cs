/*
 * Details of the machine the launcher runs on.
 */
namespace Launcher.OS.Interfaces
{
    public interface IHardwareService
    {
        string Fqdn { get; }

        string MachineName { get; }

        string GetFormattedOsVersion();
    }
}
