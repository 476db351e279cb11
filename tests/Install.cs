using System;

using DRAVEVIO.DTM500.Library;
using Xunit;

// The views share static state (the dialog services, AlwaysView's helpers): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DTM500.Tests
{
    /// <summary>Points the DTM at the installation that ships with the library, as the start does.</summary>
    internal static class Install
    {
        internal static void Use()
        {
            DTM500.Host.Program.Install(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
