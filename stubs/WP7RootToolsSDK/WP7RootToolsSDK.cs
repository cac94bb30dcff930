// Stand-in for WP7RootToolsSDK, the root-access library that runs only on a rooted Windows Phone 7:
// only the members that the app calls. Device paths such as \Windows\0011_themeresources.xaml map onto
// a folder of this machine that stands for the phone: the one that PHONE_ROOT names, else phone/ under
// the current folder. The registry is kept there too, one file per value at
// Registry/<hive>/<key path>/<value name>: a DWORD as its eight hex digits, a string as it is.
using System;
using System.IO;

namespace WP7RootToolsSDK
{
    public enum RegistryHyve
    {
        LocalMachine
    }

    public static class FileSystem
    {
        // Overwrites a file that is already there. A copy that can't be made throws nothing: the
        // caller checks it with FileExists.
        public static void CopyFile(string source, string destination)
        {
            try
            {
                string target = Phone.PathOf(destination);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(Phone.PathOf(source), target, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public static bool FileExists(string path)
        {
            return File.Exists(Phone.PathOf(path));
        }
    }

    public static class Registry
    {
        public static void SetDWordValue(RegistryHyve hive, string key, string name, uint value)
        {
            SetValue(hive, key, name, value.ToString("X8"));
        }

        public static void SetStringValue(RegistryHyve hive, string key, string name, string value)
        {
            SetValue(hive, key, name, value);
        }

        private static void SetValue(RegistryHyve hive, string key, string name, string value)
        {
            string file = Phone.PathOf(@"\Registry\" + hive + @"\" + key + @"\" + name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, value);
        }
    }

    internal static class Phone
    {
        public static string PathOf(string devicePath)
        {
            string root = Environment.GetEnvironmentVariable("PHONE_ROOT") ?? "phone";
            return Path.Combine(root, devicePath.TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
        }
    }
}
