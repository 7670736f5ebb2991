/*
 * Example caller: builds the settings from the command line and prints each property.
 * Usage: <launcher-name> <server-url> <hub-url>
 */
using System;
using Launcher.OS;
using Launcher.Settings;

var configuration = new LauncherConfigurationSettings
{
    LauncherVersion = typeof(LauncherSettings).Assembly.GetName().Version.ToString(),
    LauncherName = args[0],
    ServerUrl = new Uri(args[1])
};
Print(new LauncherSettings(new HardwareService(), configuration));
try
{
    Print(new LaunchersHubSettings(args.Length > 2 ? new Uri(args[2]) : null, 5, TimeSpan.FromSeconds(10)));
}
catch (ArgumentNullException e)
{
    Console.WriteLine(e.Message);
}
Print(new LauncherServerVersion());

static void Print(object settings)
{
    foreach (var property in settings.GetType().GetProperties())
        Console.WriteLine($"{property.Name}: {property.GetValue(settings)}");
}
