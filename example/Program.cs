// The phone's part of starting the app: create App, navigate its RootFrame to the first page,
// and write the page's text to standard output.
using System;
using System.Windows;
using System.Windows.Controls;
using NetworkSetup;

App app = new App();
app.RootFrame.Navigate(new Uri("/About.xaml", UriKind.Relative));
FrameworkElement page = (FrameworkElement)app.RootFrame.Content;
foreach (string name in new[] { "ApplicationTitle", "PageTitle", "Version", "VersionText", "Support", "Description", "SupportedTarget" })
    Console.WriteLine(((TextBlock)page.FindName(name)).Text);
