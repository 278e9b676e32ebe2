/*
 * Base for view models: a setter in a derived class calls NotifyPropertyChanged, which receives
 * the caller's member name as the property name.
 */
namespace PrisaNix.ViewModels
{
  using System.ComponentModel;
  using System.Runtime.CompilerServices;

  public abstract class BaseViewModel : INotifyPropertyChanged
  {
    #region Public Events

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion Public Events

    #region Protected Methods

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      // With no subscribers the event is null, so nothing is raised.
      if (PropertyChanged != null)
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion Protected Methods
  }
}
