/*
 * Installs a set of extra accent colours onto the phone when the user taps a button, using the
 * FileSystem and Registry helpers from WP7RootToolsSDK. A single click handler first copies 56
 * theme resource XAML files from a fixed folder under \Applications\Install into \Windows, keeping
 * each file name. It then writes registry data under ControlPanel\Themes in the LocalMachine hive.
 * There it stores 28 DWORD accent values, named "11" through "38", under both Themes\0\Accents and
 * Themes\1\Accents, plus a display name for each of those 28 names under
 * Themes\AccentsDisplayName. The page holds no state between clicks, and every run makes the same
 * fixed sequence of calls from top to bottom.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using WP7RootToolsSDK;

namespace Theme_install
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            // Builds the page's visual tree from its XAML markup; this has to run before any named
            // element declared in that markup can be used from code.
            InitializeComponent();
        }

        /// <summary>
        /// Does the whole install in one synchronous pass on the UI thread, so the page stays
        /// unresponsive until all 56 copies and 84 registry writes have returned. The steps are
        /// straight-line calls with no branching and no try/catch. If any call throws, every later
        /// step is skipped and whatever already ran stays in place. For example, a throw on the
        /// third copy leaves two files in \Windows and no registry changes.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Each copy reads from the same fixed source folder and writes to \Windows under an
            // identical file name, so only the folder differs between source and destination. The
            // first set runs from 0011 through 0038, which is 28 files whose numeric part matches
            // the 28 accent value names written to the registry further down.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0011_themeresources.xaml", @"\Windows\0011_themeresources.xaml");
            // The assert only confirms that the copy target now exists; it does not compare
            // contents. Debug.Assert is conditional on the DEBUG symbol, so release builds drop
            // these checks entirely and the next copy starts without any verification.
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0011_themeresources.xaml"));

            // Every copy is followed by its own assert, so in a debug build a missing file is
            // reported at the exact pair that produced it rather than at the end of the batch.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0012_themeresources.xaml", @"\Windows\0012_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0012_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0013_themeresources.xaml", @"\Windows\0013_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0013_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0014_themeresources.xaml", @"\Windows\0014_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0014_themeresources.xaml"));
            
            // Files are copied in ascending number order. Apart from each assert reading the file
            // just copied, no step reads a file written earlier, so the order of entries within
            // the set carries no dependency.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0015_themeresources.xaml", @"\Windows\0015_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0015_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0016_themeresources.xaml", @"\Windows\0016_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0016_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0017_themeresources.xaml", @"\Windows\0017_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0017_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0018_themeresources.xaml", @"\Windows\0018_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0018_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0019_themeresources.xaml", @"\Windows\0019_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0019_themeresources.xaml"));

            // Each file name is spelled out three times per entry: in the source literal, the
            // destination literal and the assert path. To add or drop a file, all three have to
            // change together.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0020_themeresources.xaml", @"\Windows\0020_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0020_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0021_themeresources.xaml", @"\Windows\0021_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0021_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0022_themeresources.xaml", @"\Windows\0022_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0022_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0023_themeresources.xaml", @"\Windows\0023_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0023_themeresources.xaml"));

            // Entries in the middle of the set work exactly like those at its ends. Each one names
            // its own source and destination, so entries can be reordered or removed without
            // affecting any other call in this method.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0024_themeresources.xaml", @"\Windows\0024_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0024_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0025_themeresources.xaml", @"\Windows\0025_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0025_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0026_themeresources.xaml", @"\Windows\0026_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0026_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0027_themeresources.xaml", @"\Windows\0027_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0027_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0028_themeresources.xaml", @"\Windows\0028_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0028_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0029_themeresources.xaml", @"\Windows\0029_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0029_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0030_themeresources.xaml", @"\Windows\0030_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0030_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0031_themeresources.xaml", @"\Windows\0031_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0031_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0032_themeresources.xaml", @"\Windows\0032_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0032_themeresources.xaml"));

            // The first set ends at 0038, two entries below. This keeps it covering the same 11 to
            // 38 range that every other block in this method uses, so a new index added elsewhere
            // would need a matching entry here to keep the ranges aligned.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0033_themeresources.xaml", @"\Windows\0033_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0033_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0034_themeresources.xaml", @"\Windows\0034_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0034_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0035_themeresources.xaml", @"\Windows\0035_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0035_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0036_themeresources.xaml", @"\Windows\0036_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0036_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0037_themeresources.xaml", @"\Windows\0037_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0037_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0038_themeresources.xaml", @"\Windows\0038_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0038_themeresources.xaml"));

            // The second set repeats the same pattern for 0111 through 0138, again 28 files. Each
            // number is the first set's number plus 100, so 0011 pairs with 0111 and 0038 with
            // 0138.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0111_themeresources.xaml", @"\Windows\0111_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0111_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0112_themeresources.xaml", @"\Windows\0112_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0112_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0113_themeresources.xaml", @"\Windows\0113_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0113_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0114_themeresources.xaml", @"\Windows\0114_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0114_themeresources.xaml"));
            
            // Source and destination folders are the same as in the first set and only the
            // four-digit prefix differs, so both sets end up side by side in \Windows.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0115_themeresources.xaml", @"\Windows\0115_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0115_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0116_themeresources.xaml", @"\Windows\0116_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0116_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0117_themeresources.xaml", @"\Windows\0117_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0117_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0118_themeresources.xaml", @"\Windows\0118_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0118_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0119_themeresources.xaml", @"\Windows\0119_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0119_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0120_themeresources.xaml", @"\Windows\0120_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0120_themeresources.xaml"));
            
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0121_themeresources.xaml", @"\Windows\0121_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0121_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0122_themeresources.xaml", @"\Windows\0122_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0122_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0123_themeresources.xaml", @"\Windows\0123_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0123_themeresources.xaml"));

            // A run that fails partway can leave only some of the 56 files copied. Running the
            // handler again makes the same calls from the start, and whether such a rerun gets
            // through depends on what CopyFile does when the target already exists.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0124_themeresources.xaml", @"\Windows\0124_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0124_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0125_themeresources.xaml", @"\Windows\0125_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0125_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0126_themeresources.xaml", @"\Windows\0126_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0126_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0127_themeresources.xaml", @"\Windows\0127_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0127_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0128_themeresources.xaml", @"\Windows\0128_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0128_themeresources.xaml"));

            // The assert tests the destination literal only, so it confirms that the file is
            // present in \Windows and says nothing about which source file it came from.
            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0129_themeresources.xaml", @"\Windows\0129_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0129_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0130_themeresources.xaml", @"\Windows\0130_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0130_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0131_themeresources.xaml", @"\Windows\0131_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0131_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0132_themeresources.xaml", @"\Windows\0132_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0132_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0133_themeresources.xaml", @"\Windows\0133_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0133_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0134_themeresources.xaml", @"\Windows\0134_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0134_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0135_themeresources.xaml", @"\Windows\0135_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0135_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0136_themeresources.xaml", @"\Windows\0136_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0136_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0137_themeresources.xaml", @"\Windows\0137_themeresources.xaml");
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0137_themeresources.xaml"));

            FileSystem.CopyFile(@"\Applications\Install\F611EAD8-17E0-49AF-87CF-4D3972A037CC\Install\0138_themeresources.xaml", @"\Windows\0138_themeresources.xaml");
            // This is the last file copy. From here on the method only touches the registry, so
            // every file copy has already been attempted before the first accent value is written.
            System.Diagnostics.Debug.Assert(FileSystem.FileExists(@"\Windows\0138_themeresources.xaml"));


            // Each accent is a DWORD under the LocalMachine hive, stored under a value named with
            // a two-digit number from 11 to 38. Every hex literal here exceeds int.MaxValue, so C#
            // types it as uint rather than int.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"11", 0xFF008287);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"12", 0xFF144F5E);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"13", 0xFF004050);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"14", 0xFF009BC1);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"15", 0xFF0069C0);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"16", 0xFF0050A0);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"17", 0xFF112A51);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"18", 0xFF00183F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"19", 0xFF7200AC);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"20", 0xFF361151);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"21", 0xFF250040);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"22", 0xFFC10069);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"23", 0xFF51113F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"24", 0xFF41012F);
            // The value names are plain strings, not numbers. The same 28 strings are reused as
            // value names in all three registry blocks below, so a name such as "25" must be
            // spelled identically in each of them.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"25", 0xFFC02000);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"26", 0xFF4A1010);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"27", 0xFF380000);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"28", 0xFF823800);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"29", 0xFF3B240D);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"30", 0xFF261300);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"31", 0xFF69B40F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"32", 0xFF1A9A01);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"33", 0xFF114F11);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"34", 0xFF003E00);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"35", 0xFFFF7D23);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"36", 0xFFFFD47F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"37", 0xFF2E2E2E);
            // Entry 38 closes the Themes\0 list, which now holds one value for each of the 28
            // names. The list that follows writes exactly the same name and data pairs again.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\0\Accents", @"38", 0xFF000000);
            // Themes\1\Accents receives a copy of the Themes\0 list, entry for entry, with
            // identical data. Changing one accent's number therefore means editing the same value
            // name in both lists, or the two keys will hold different data.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"11", 0xFF008287);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"12", 0xFF144F5E);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"13", 0xFF004050);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"14", 0xFF009BC1);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"15", 0xFF0069C0);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"16", 0xFF0050A0);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"17", 0xFF112A51);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"18", 0xFF00183F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"19", 0xFF7200AC);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"20", 0xFF361151);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"21", 0xFF250040);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"22", 0xFFC10069);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"23", 0xFF51113F);
            // For example, name "24" gets 0xFF41012F here, the same data it got under Themes\0.
            // Once this method has run, reading value "24" from either key returns that number.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"24", 0xFF41012F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"25", 0xFFC02000);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"26", 0xFF4A1010);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"27", 0xFF380000);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"28", 0xFF823800);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"29", 0xFF3B240D);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"30", 0xFF261300);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"31", 0xFF69B40F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"32", 0xFF1A9A01);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"33", 0xFF114F11);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"34", 0xFF003E00);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"35", 0xFFFF7D23);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"36", 0xFFFFD47F);
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"37", 0xFF2E2E2E);
            // This is the last of the Themes\1 entries. At this point both accent keys carry 28
            // values each, for 56 DWORD writes in total.
            Registry.SetDWordValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\1\Accents", @"38", 0xFF000000);
            // Display names live in a single key, Themes\AccentsDisplayName, rather than under the
            // numbered theme keys. Each name is therefore written once, keyed by the same "11" to
            // "38" strings as the DWORD values above, and SetStringValue stores it as a string
            // rather than a DWORD.
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"11", "Color 11");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"12", "Color 12");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"13", "Color 13");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"14", "Color 14");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"15", "Color 15");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"16", "Color 16");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"17", "Color 17");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"18", "Color 18");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"19", "Color 19");
            // Each generic label embeds the same number as its value name, so value "20" reads
            // "Color 20". Renumbering an accent means updating both the value name and the text.
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"20", "Color 20");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"21", "Color 21");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"22", "Color 22");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"23", "Color 23");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"24", "Color 24");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"25", "Color 25");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"26", "Color 26");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"27", "Color 27");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"28", "Color 28");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"29", "Color 29");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"30", "Color 30");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"31", "Color 31");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"32", "Color 32");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"33", "Color 33");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"34", "Color 34");
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"35", "Orange");
            // Accents 35, 37 and 38 get descriptive names, while the others keep generic "Color n"
            // labels.
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"36", "Color 36");
            // "Gray" and "Black" go to names "37" and "38", whose DWORDs are the last two entries
            // in both accent lists above. Keeping the name here and the value there in step is
            // what pairs each label with its accent value within this method.
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"37", "Gray");
            // This is the final call, and the method returns nothing to the page. If no call has
            // thrown, 28 display names, 56 accent values and 56 copied files have all been
            // written.
            Registry.SetStringValue(RegistryHyve.LocalMachine, @"ControlPanel\Themes\AccentsDisplayName", @"38", "Black");
        }
    }
}
