/*
 * Plain settable holder of the launcher's version, name, server address and certificate-error
 * flag.
 */
using System;

namespace Launcher.Settings
{
    public class LauncherConfigurationSettings
    {
        public string LauncherVersion { get; set; }

        public string LauncherName { get; set; }

        public Uri ServerUrl { get; set; }

        public bool IgnoreSslErrors { get; set; }
    }
}
