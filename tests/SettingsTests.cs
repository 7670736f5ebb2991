/*
 * Tests of the settings classes, with LauncherSettings built on the real HardwareService.
 */
using System;
using System.Runtime.InteropServices;
using Launcher.OS;
using Launcher.Settings;
using Xunit;

namespace Launcher.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// xUnit builds a new SettingsTests for each test, so every test starts from its own
        /// configuration with an empty LauncherName, which is the case the fallback test relies on.
        /// </summary>
        private readonly LauncherConfigurationSettings _configuration = new LauncherConfigurationSettings { LauncherName = "" };

        [Fact]
        public void LauncherSettingsCombinesMachineAndReadsConfigurationThrough()
        {
            // The settings are built before the configuration is changed, so the assertions below
            // pass only if LauncherSettings reads these values when asked rather than copying them
            // in its constructor.
            var settings = new LauncherSettings(new HardwareService(), _configuration);
            _configuration.LauncherVersion = "2.1";
            _configuration.ServerUrl = new Uri("https://server.test/");
            _configuration.IgnoreSslErrors = true;

            Assert.Equal(Environment.MachineName, settings.MachineName);
            Assert.False(string.IsNullOrEmpty(settings.Fqdn));
            // StartsWith rather than Equal because HardwareService appends the OS architecture in
            // parentheses after the description.
            Assert.StartsWith(RuntimeInformation.OSDescription, settings.OSVersion);
            Assert.Equal("2.1", settings.LauncherVersion);
            Assert.Equal(new Uri("https://server.test/"), settings.ServerUrl);
            Assert.True(settings.IgnoreSslErrors);
        }

        [Fact]
        public void LauncherNameFallsBackToMachineNameWhenEmpty()
        {
            var settings = new LauncherSettings(new HardwareService(), _configuration);
            // With LauncherName empty the machine name is expected; after setting "front-desk" on
            // the same configuration the new name shows, so the choice is made on each read.
            Assert.Equal(Environment.MachineName, settings.LauncherName);
            _configuration.LauncherName = "front-desk";
            Assert.Equal("front-desk", settings.LauncherName);
        }

        [Fact]
        public void RunIdIsFixedPerInstanceAndNewForEach()
        {
            var settings = new LauncherSettings(new HardwareService(), _configuration);
            // Two reads of one instance must match, while a second instance built from the same
            // inputs must get a different id.
            Assert.Equal(settings.RunId, settings.RunId);
            Assert.NotEqual(settings.RunId, new LauncherSettings(new HardwareService(), _configuration).RunId);
        }

        [Fact]
        public void NullArgumentsAreRefused()
        {
            // The first argument of each Throws is the expected parameter name carried by the
            // exception.
            Assert.Throws<ArgumentNullException>("hardwareService", () => new LauncherSettings(null, _configuration));
            Assert.Throws<ArgumentNullException>("launcherConfigurationSettings", () => new LauncherSettings(new HardwareService(), null));
            Assert.Throws<ArgumentNullException>("launchersHubUrl", () => new LaunchersHubSettings(null, 1, TimeSpan.Zero));
        }

        [Fact]
        public void HubSettingsStoreLimitsAsGiven()
        {
            // Negative attempts and a negative delay are accepted and returned unchanged.
            var hub = new LaunchersHubSettings(new Uri("https://hub.test/"), -1, TimeSpan.FromSeconds(-5));
            Assert.Equal(-1, hub.MaxReconnectAttempts);
            Assert.Equal(TimeSpan.FromSeconds(-5), hub.ReconnectionDelay);
        }

        [Fact]
        public void ServerVersionStartsEmpty()
        {
            Assert.Equal(string.Empty, new LauncherServerVersion().Value);
        }
    }
}
