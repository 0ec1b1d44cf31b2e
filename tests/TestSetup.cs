/*
 * Runs once before any test in the module and sends the user folders to a new temporary location,
 * so the tests never touch real settings. Parallel test runs are turned off because the tests
 * share process-wide state: app-domain values, the console, the culture and these environment
 * variables.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    internal static class TestSetup
    {
        // The user's application-data folders point at a fresh temporary folder for the run.
        [ModuleInitializer]
        internal static void PointUserFoldersAtTemp()
        {
            // A GUID in the folder name gives each run its own empty root.
            var root = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));
            // On Unix, .NET resolves ApplicationData from XDG_CONFIG_HOME and LocalApplicationData
            // from XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(root, "roaming")).FullName);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(root, "local")).FullName);
        }
    }
}
