/*
 * Wraps one Marca with a checked flag that a bound view can observe: Checked starts false and
 * raises PropertyChanged only when its value actually changes, while the wrapped Marca is fixed at
 * construction and never notifies.
 */
using System.ComponentModel;
using VehiclesDatabaseModel;

namespace WandView
{
    //classe che implementa la checkbox per la marca
    public class MarcaCheck:INotifyPropertyChanged
    {
        //campi privati
        private bool _checked;
        private Marca _marca;

        public MarcaCheck(Marca marca)
        {
            _marca = marca;
            _checked = false;
        }

        //proprietà pubbliche
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // Assigning the value it already holds returns silently, so no event is raised for
                // a no-op write.
                if (_checked!=value)
                {
                    _checked = value;

                    OnPropertyChanged("Checked");
                }
            }
        }
        public Marca Marca
        {
            get
            {
                return _marca;
            }
        }

        //implentazione dell'interfaccia INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string PropertyName)
        {
            if (this.PropertyChanged != null)
            {
                // The sender is this wrapper, and the argument names the changed property as plain
                // text.
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }
    }
}
