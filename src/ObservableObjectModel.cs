using System.ComponentModel;

namespace Ixtelin.Synapse3.Common
{
    /// <summary>
    /// Base of the models that a screen binds to: raises PropertyChanged with the name it is given.
    /// </summary>
    public class ObservableObjectModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// T is the property's type; the event raised is the same as OnPropertyChanged(string).
        /// </summary>
        protected void OnPropertyChanged<T>(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
