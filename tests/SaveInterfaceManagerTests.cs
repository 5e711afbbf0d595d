/*
 * Checks SaveInterfaceManager's static backend: a later SetSaveSystem call replaces an earlier
 * one, and setting null makes IsValid false, GetInterface return null and an error reach standard
 * error. Both tests change that shared static state.
 */
using System.IO;
using NSubstitute;
using Xunit;

namespace CyvaNex.Save
{
    public class SaveInterfaceManagerTests
    {
        [Fact]
        public void SettingAgainReplacesTheBackend()
        {
            var first = Substitute.For<SaveInterface>();
            var second = Substitute.For<SaveInterface>();
            SaveInterfaceManager.SetSaveSystem(first);
            SaveInterfaceManager.SetSaveSystem(second);
            Assert.True(SaveInterfaceManager.IsValid());
            Assert.Same(second, SaveInterfaceManager.GetInterface());
        }

        [Fact]
        public void NoBackendLogsAndReturnsNull()
        {
            var error = new StringWriter();
            // Redirects standard error so the manager's error message can be read back from the
            // writer; the redirect stays in place after the test.
            System.Console.SetError(error);
            SaveInterfaceManager.SetSaveSystem(null);
            Assert.False(SaveInterfaceManager.IsValid());
            Assert.Null(SaveInterfaceManager.GetInterface());
            Assert.Contains("No save interface set! This will not save", error.ToString());
        }
    }
}
