using System;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace Theme_install.Example
{
    /// <summary>
    /// Does the phone's part: installs the app's files, starts App, opens the page that the
    /// manifest names and taps Install. Then prints what the page put into \Windows and the registry.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The same folder that the WP7RootToolsSDK stand-in takes for the phone.
            string phone = Environment.GetEnvironmentVariable("PHONE_ROOT") ?? "phone";
            string package = AppContext.BaseDirectory;
            XElement manifest = XElement.Load(Path.Combine(package, "Properties", "WMAppManifest.xml")).Element("App");

            // The phone installs the app's files at \Applications\Install\<ProductID>\Install\.
            string install = Path.Combine(phone, "Applications", "Install", ((string)manifest.Attribute("ProductID")).Trim('{', '}'), "Install");
            Directory.CreateDirectory(install);
            foreach (string file in Directory.GetFiles(Path.Combine(package, "Install")))
            {
                File.Copy(file, Path.Combine(install, Path.GetFileName(file)), true);
            }

            var app = new App();
            string page = (string)manifest.Element("Tasks").Element("DefaultTask").Attribute("NavigationPage");
            app.RootFrame.Navigate(new Uri("/" + page, UriKind.Relative));
            var button = (Button)((PhoneApplicationPage)app.RootFrame.Content).FindName("button1");
            Console.WriteLine("Tapping " + button.Content + " on " + page);
            button.Tap();

            foreach (string file in Directory.GetFiles(Path.Combine(phone, "Windows")).OrderBy(f => f))
            {
                Console.WriteLine(@"\Windows\" + Path.GetFileName(file));
            }
            string registry = Path.Combine(phone, "Registry");
            foreach (string value in Directory.GetFiles(registry, "*", SearchOption.AllDirectories).OrderBy(f => f))
            {
                Console.WriteLine(Path.GetRelativePath(registry, value) + " = " + File.ReadAllText(value));
            }
        }
    }
}
