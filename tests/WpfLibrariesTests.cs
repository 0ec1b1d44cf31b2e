/*
 * Calling Preloader.Load must bring the styles and controls WPF libraries into the current
 * AppDomain, which is checked by assembly name.
 */
using System;
using System.Linq;
using ElneBex.Wpf.Preload;
using Xunit;

namespace Program.Tests
{
    public class WpfLibrariesTests
    {
        [Fact]
        public void Preloader_CreatesEachLibrarysPreloadObject()
        {
            Preloader.Load();

            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
            Assert.Contains("ElneBex.Wpf.Styles", loaded);
            Assert.Contains("ElneBex.Wpf.Controls", loaded);
        }
    }
}
