// Stand-in for Silverlight's System.Windows.Application, with the XAML loading that the phone's
// runtime does for LoadComponent: it reads a component's embedded XAML and makes its named elements
// findable by FrameworkElement.FindName.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        internal static readonly XNamespace XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Loads the XAML at "/Assembly;component/Path.xaml" into component.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            XDocument xaml = ReadXaml(Assembly.Load(parts[0]), parts[1]);
            FrameworkElement scope = component as FrameworkElement;
            if (scope == null)
                return;
            foreach (XElement element in xaml.Descendants())
            {
                string name = (string)element.Attribute(XamlNamespace + "Name");
                if (name == null)
                    continue;
                // Unlike Silverlight, whose LoadComponent builds the whole element tree and sets
                // its properties on the component, this stub only registers named elements: a
                // TextBlock gets just its Text attribute, and any other named element becomes a
                // bare FrameworkElement.
                scope.names[name] = element.Name.LocalName == "TextBlock"
                    ? new Controls.TextBlock { Text = (string)element.Attribute("Text") ?? "" }
                    : new FrameworkElement();
            }
        }

        internal static XDocument ReadXaml(Assembly assembly, string path)
        {
            using (Stream stream = assembly.GetManifestResourceStream(path))
            {
                if (stream == null)
                    throw new IOException("No XAML resource " + path + " in " + assembly.GetName().Name);
                return XDocument.Load(stream);
            }
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }
}
