/*
 * Immutable hub address and reconnection limits, fixed at construction.
 */
using System;

namespace Launcher.Settings
{
    public class LaunchersHubSettings
    {
        public Uri LaunchersHubUrl { get; }

        public int MaxReconnectAttempts { get; }

        public TimeSpan ReconnectionDelay { get; }

        public LaunchersHubSettings(Uri launchersHubUrl, int maxReconnectAttempts, TimeSpan reconnectionDelay)
        {
            // Only the address is checked; attempt count and delay are stored as given, including
            // zero or negative values.
            if (launchersHubUrl == null)
                throw new ArgumentNullException(nameof(launchersHubUrl));

            LaunchersHubUrl = launchersHubUrl;
            MaxReconnectAttempts = maxReconnectAttempts;
            ReconnectionDelay = reconnectionDelay;
        }
    }
}
