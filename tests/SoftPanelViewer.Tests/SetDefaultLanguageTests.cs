/*
 * Runs the SetDefaultLanguage tool under mono against a copy of the viewer's config, then reads
 * back the Language user setting from that copy.
 */
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class SetDefaultLanguageTests {
        static string Run(params string[] args) {
            string folder = System.AppDomain.CurrentDomain.BaseDirectory;
            // The copy overwrites any earlier one, so every run starts from the unmodified config.
            File.Copy(Path.Combine(folder, "SoftPanelViewer.exe.config"), Path.Combine(folder, "installed.exe.config"), true);
            // The working directory is the temp folder, so a bare config name works only if the
            // tool looks for it beside its own executable.
            using (Process tool = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "SetDefaultLanguage.exe") + "\" " + string.Join(" ", args)) {
                WorkingDirectory = Path.GetTempPath(), UseShellExecute = false })) {
                tool.WaitForExit();
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(folder, "installed.exe.config"));
            return doc.SelectSingleNode("//userSettings/SoftPanelViewer.Properties.Settings/setting[@name='Language']/value").InnerText;
        }

        [Fact]
        public void Sets_the_language_in_the_config_beside_the_tool_and_needs_two_arguments() {
            Assert.Equal("fr-CA", Run("installed.exe.config", "fr-CA"));
            // With a single argument the tool must leave the setting as the copied config has it,
            // which the test expects to be empty.
            Assert.Equal("", Run("installed.exe.config"));
        }
    }
}
