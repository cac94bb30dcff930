using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Theme_install.Tests
{
    public class InstallTests
    {
        [Fact]
        public void InstallCopiesTheResourceFilesAndWritesTheSameColourForBothThemes()
        {
            string phone = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Theme_install.Example.dll"));
            start.Environment["PHONE_ROOT"] = phone;
            using (Process example = Process.Start(start))
            {
                example.WaitForExit();
                Assert.Equal(0, example.ExitCode);
            }

            string windows = Path.Combine(phone, "Windows");
            string themes = Path.Combine(phone, "Registry", "LocalMachine", "ControlPanel", "Themes");
            // Each of the 28 accents, 11 to 38, contributes two files, one per prefix.
            Assert.Equal(56, Directory.GetFiles(windows).Length);
            for (int accent = 11; accent <= 38; accent++)
            {
                string colour = File.ReadAllText(Path.Combine(themes, "0", "Accents", accent.ToString()));
                Assert.Equal(colour, File.ReadAllText(Path.Combine(themes, "1", "Accents", accent.ToString())));
                foreach (int prefix in new[] { 0, 100 })
                {
                    // For example, accent 11 gives 0011_themeresources.xaml and
                    // 0111_themeresources.xaml.
                    XElement resources = XElement.Load(Path.Combine(windows, (prefix + accent).ToString("0000") + "_themeresources.xaml"));
                    // The registry keeps a DWORD as eight hex digits, so the XAML colour must be
                    // "#" plus exactly that text.
                    Assert.Equal("#" + colour, resources.Element(resources.Name.Namespace + "Color").Value);
                }
            }
            Assert.Equal("Color 11", File.ReadAllText(Path.Combine(themes, "AccentsDisplayName", "11")));
            Assert.Equal("Black", File.ReadAllText(Path.Combine(themes, "AccentsDisplayName", "38")));
            Directory.Delete(phone, true);
        }
    }
}
