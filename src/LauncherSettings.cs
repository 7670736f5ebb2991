/*
 * Combines machine details from the hardware service with configured values into one read-only
 * view, and stamps each instance with its own identifier. Every property except RunId reads
 * through on each access, so later changes to either source show up here.
 */
using System;
using Launcher.OS.Interfaces;

namespace Launcher.Settings
{
    public class LauncherSettings
    {
        private readonly IHardwareService _hardwareService;
        private readonly LauncherConfigurationSettings _launcherConfigurationSettings;

        public string Fqdn => _hardwareService.Fqdn;

        public string MachineName => _hardwareService.MachineName;

        public string OSVersion => _hardwareService.GetFormattedOsVersion();

        public string LauncherName
        {
            get
            {
                // A null or empty configured name falls back to the machine name.
                if (string.IsNullOrEmpty(_launcherConfigurationSettings.LauncherName))
                    return _hardwareService.MachineName;
                return _launcherConfigurationSettings.LauncherName;
            }
        }

        public Guid RunId { get; }

        public string LauncherVersion => _launcherConfigurationSettings.LauncherVersion;

        public Uri ServerUrl => _launcherConfigurationSettings.ServerUrl;

        public bool IgnoreSslErrors => _launcherConfigurationSettings.IgnoreSslErrors;

        public LauncherSettings(IHardwareService hardwareService, LauncherConfigurationSettings launcherConfigurationSettings)
        {
            // A new GUID for each construction gives every instance a distinct run identifier.
            RunId = Guid.NewGuid();

            _hardwareService = hardwareService ?? throw new ArgumentNullException(nameof(hardwareService));
            _launcherConfigurationSettings = launcherConfigurationSettings ?? throw new ArgumentNullException(nameof(launcherConfigurationSettings));
        }
    }
}
