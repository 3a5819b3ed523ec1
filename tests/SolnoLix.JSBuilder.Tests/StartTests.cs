/*
 * Checks that a new MainViewModel's config holds one task with the expected name, source folder,
 * extension pattern and output file.
 */
using Xunit;

namespace SolnoLix.JSBuilder.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainViewModelLoadsShippedConfig()
        {
            // Assert.Single fails on zero or several tasks.
            var task = Assert.Single(new MainViewModel().Config.Tasks);

            Assert.Equal("Scripts", task.Name);
            Assert.Equal("scripts", task.SourceFolder);
            Assert.Equal("*.js", task.SourceExtensions);
            Assert.Equal("merged.js", task.OutputFile);
        }
    }
}
