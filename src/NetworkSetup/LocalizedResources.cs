/*
 * Exposes one shared Strings resource object for data binding. The store is static, so every
 * LocalizedResources instance reads and replaces the same object. Only the instance whose setter
 * ran raises PropertyChanged.
 */
namespace NetworkSetup
{
    using System.ComponentModel;
    using System.Windows;
    using NetworkSetup.Resources;

    public class LocalizedResources : INotifyPropertyChanged
    {
        private static Strings _strings = new Strings();

        public Strings LocalizedStrings
        {
            get
            {
                return _strings;
            }
            set
            {
                _strings = value;
                OnPropertyChanged("LocalizedStrings");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // With no handler attached, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
