/*
 * Runs the AppConfiguration console program as a separate mono process against temporary config
 * files, then checks its exit codes and the appSettings values it leaves behind. Run starts the
 * built executable and returns its exit code, and Setting reads one value back with XPath.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace Tests
{
    public class AppConfigurationTests
    {
        /// <summary>
        /// Climbs four directories from the test output folder to the AppConfiguration project's
        /// Debug net48 build, so that project must be built before these tests run.
        /// </summary>
        static string Exe => Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "AppConfiguration", "bin", "Debug", "net48", "AppConfiguration.exe");

        static int Run(params string[] args)
        {
            var start = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args)) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                // Output is redirected, so it is drained before WaitForExit; a child blocked on a
                // full pipe would never exit.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        static string Setting(string file, string key)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            // Only add elements under appSettings match, and null is returned when the key is
            // absent.
            var node = (XmlElement)doc.SelectSingleNode("//appSettings/add[@key='" + key + "']");
            return node?.GetAttribute("value");
        }

        [Fact]
        public void UpdatesAnExistingKeyAndAppendsANewOne()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><appSettings><add key=\"IsServer\" value=\"false\" /></appSettings></configuration>");

            // The first run changes the existing IsServer value, and the second must append
            // NetworkDB, which was absent.
            Assert.Equal(0, Run(file, "IsServer", "true"));
            Assert.Equal(0, Run(file, "NetworkDB", "share"));

            Assert.Equal("true", Setting(file, "IsServer"));
            Assert.Equal("share", Setting(file, "NetworkDB"));
        }

        [Fact]
        public void UpdatesTheAppSettingsKeyNotAnotherSectionsAddOfThatKey()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<configuration><customSettings><add key=\"IsServer\" value=\"x\" /></customSettings><appSettings><add key=\"IsServer\" value=\"false\" /></appSettings></configuration>");

            Assert.Equal(0, Run(file, "IsServer", "true"));

            Assert.Equal("true", Setting(file, "IsServer"));
        }

        [Fact]
        public void AMissingConfigFileGivesAFailureExitCode()
        {
            Assert.Equal(255, Run(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config"), "IsServer", "true"));
        }

        [Fact]
        public void MissingArgumentsGiveUsageExitCodes()
        {
            // No arguments gives exit code 1, while one or two arguments give 255, the same code
            // as a missing file.
            Assert.Equal(1, Run());
            Assert.Equal(255, Run("only-a-file"));
            Assert.Equal(255, Run("file", "key"));
        }
    }
}
