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
        }
    }
}
