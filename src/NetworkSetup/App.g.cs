// Does what the phone SDK generates from App.xaml at build time.
using System;
using System.Windows;

namespace NetworkSetup
{
    public partial class App
    {
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/NetworkSetup;component/App.xaml", UriKind.Relative));
        }
    }
}
