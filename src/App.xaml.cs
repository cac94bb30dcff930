using System.Windows;
using Microsoft.Phone.Controls;

namespace Theme_install
{
    public class App : Application
    {
        /// <summary>
        /// The root frame of the app; the phone navigates it to the page that WMAppManifest.xml names.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        // Constructor
        public App()
        {
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
