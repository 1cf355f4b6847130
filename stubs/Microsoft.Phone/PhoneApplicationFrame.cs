// Stand-ins for Microsoft.Phone.Controls: PhoneApplicationPage, and PhoneApplicationFrame, whose
// Navigate creates the page that the XAML at the address names in x:Class.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : FrameworkElement
    {
    }

    public class PhoneApplicationFrame : FrameworkElement
    {
        public object Content { get; set; }

        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        /// <summary>
        /// Makes the page at source, relative to the application's assembly, the frame's Content.
        /// </summary>
        public bool Navigate(Uri source)
        {
            try
            {
                Assembly assembly = Application.Current.GetType().Assembly;
                XDocument xaml = Application.ReadXaml(assembly, source.OriginalString.TrimStart('/'));
                string className = (string)xaml.Root.Attribute(Application.XamlNamespace + "Class");
                Content = Activator.CreateInstance(assembly.GetType(className, true));
            }
            catch (Exception)
            {
                if (NavigationFailed != null)
                    NavigationFailed(this, new NavigationFailedEventArgs());
                return false;
            }
            if (Navigated != null)
                Navigated(this, new NavigationEventArgs());
            return true;
        }
    }
}
