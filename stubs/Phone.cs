// Stand-in for the phone's Silverlight runtime and Microsoft.Phone, compiled into the app: only what the
// app's files and the example call. It lets the page run and draws nothing. Of a page's XAML it reads
// x:Class, and x:Name, Content and Click of each element that has a Click.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public FrameworkElement RootVisual { get; set; }
    }

    public class FrameworkElement
    {
        private readonly Dictionary<string, FrameworkElement> names = new Dictionary<string, FrameworkElement>();

        public object FindName(string name)
        {
            FrameworkElement element;
            return names.TryGetValue(name, out element) ? element : null;
        }

        // Stands for the code that the phone's build makes from the page's XAML: each Click="..."
        // is joined to the page's method of that name.
        protected void InitializeComponent()
        {
            Assembly assembly = GetType().Assembly;
            XElement page = assembly.GetManifestResourceNames().Select(name => Xaml.Read(assembly, name))
                .First(root => (string)root.Attribute(Xaml.X + "Class") == GetType().FullName);
            foreach (XElement element in page.Descendants().Where(e => e.Attribute("Click") != null))
            {
                var button = new Button { Content = (string)element.Attribute("Content") };
                button.Click += (RoutedEventHandler)Delegate.CreateDelegate(typeof(RoutedEventHandler), this, (string)element.Attribute("Click"));
                names[(string)element.Attribute(Xaml.X + "Name")] = button;
            }
        }
    }

    internal static class Xaml
    {
        public static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public static XElement Read(Assembly assembly, string name)
        {
            using (Stream stream = assembly.GetManifestResourceStream(name))
            {
                return XElement.Load(stream);
            }
        }
    }
}

namespace System.Windows.Controls
{
    public class Button : FrameworkElement
    {
        public object Content { get; set; }

        public event RoutedEventHandler Click;

        // What the user's tap does.
        public void Tap()
        {
            Click(this, new RoutedEventArgs());
        }
    }
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media
{
}

namespace System.Windows.Media.Animation
{
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        public object Content { get; set; }

        // Creates the page whose XAML the uri names, such as "/MainPage.xaml": the class in its x:Class.
        public void Navigate(Uri source)
        {
            Assembly app = Application.Current.GetType().Assembly;
            XElement page = Xaml.Read(app, source.OriginalString.TrimStart('/'));
            Content = Activator.CreateInstance(app.GetType((string)page.Attribute(Xaml.X + "Class"), true));
        }
    }
}
