using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The app state (ApplicationInformation) is one singleton, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenlaRex.Tests
{
    /// <summary>
    /// The app keeps its files (client data, log) in the personal folder, HOME/Documents here:
    /// each test run gets an empty one.
    /// </summary>
    internal static class TestEnvironment
    {
        [ModuleInitializer]
        internal static void Init()
        {
            string home = Path.Combine(Path.GetTempPath(), "fenlarex-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
        }
    }
}
