/*
 * Reads the running machine's name, fully qualified domain name and OS version on each call.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using Launcher.OS.Interfaces;

namespace Launcher.OS
{
    public class HardwareService : IHardwareService
    {
        public string Fqdn => Dns.GetHostEntry(Dns.GetHostName()).HostName;

        public string MachineName => Environment.MachineName;

        public string GetFormattedOsVersion()
        {
            return $"{RuntimeInformation.OSDescription} ({RuntimeInformation.OSArchitecture})";
        }
    }
}
