/*
 * Base class for view models that raise INotifyPropertyChanged, using the calling member's name
 * when no property name is passed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WandView.ViewModels
{
    public abstract class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
