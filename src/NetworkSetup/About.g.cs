// Does what the phone SDK generates from About.xaml at build time.
using System;
using System.Windows;
using System.Windows.Controls;

namespace NetworkSetup
{
    public partial class About
    {
        internal TextBlock VersionText;
        internal TextBlock SupportedTarget;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/NetworkSetup;component/About.xaml", UriKind.Relative));
            VersionText = (TextBlock)FindName("VersionText");
            SupportedTarget = (TextBlock)FindName("SupportedTarget");
        }
    }
}
