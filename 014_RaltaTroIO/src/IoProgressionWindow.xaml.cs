/*
 * Shows a WPF window that follows one RaltaTroIo operation through its PropertyChanged event. A
 * caller assigns the operation to the io property. The handler then moves the progress bar on each
 * completion report, shows the window when the state becomes inProgress, and closes it when the
 * state becomes completed or failed. The window does nothing on its own until that assignment is
 * made.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;



namespace RaltaTroIO
{
    /// <summary>
    /// Logica di interazione per IoProgressionWindow.xaml
    /// </summary>
    public partial class IoProgressionWindow : Window
    {
        /// <summary>
        /// Backing field for io. It stays null until a non-null operation is assigned, and the
        /// handler checks the property before using it.
        /// </summary>
        RaltaTroIo _io;
                                    public RaltaTroIo io
        {
            get { return _io; }
            set
                                       {
                // A null assignment is ignored, so any operation already held, and its
                // subscription, stay in place.
                if (value != null)                   {
                    _io = value;
                    _io.PropertyChanged += new PropertyChangedEventHandler(Io_PropertyChanged);
                    }
            }
        }

        public IoProgressionWindow()
        {
            _io = null;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_io != null)
            {
                _io.PropertyChanged += new PropertyChangedEventHandler(Io_PropertyChanged);
            }
        }

        /// <summary>
        /// The operation raises this event and may do so off the UI thread. Every change to the
        /// window therefore goes through Dispatcher.Invoke, which blocks the raising thread until
        /// the UI thread has run the change.
        /// </summary>
        private void Io_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (io != null)
                {
                    if (e.PropertyName == "completion")
                    {
                        this.Dispatcher.Invoke((Action)(() =>
                       {
                           // The first completion report takes the bar out of indeterminate mode.
                           // The XAML gives the bar the range of io.completion, 0 to 1.
                           if (progressBar.IsIndeterminate)
                               progressBar.IsIndeterminate = false;
                           progressBar.Value = io.completion;
                       }
                          ));
                    }
                    if (e.PropertyName == "ioState")
                    {
                        // Both final states close the window. Any state other than these and
                        // inProgress is ignored.
                        if ((io.ioState == RaltaTroIo.ioStateEnum.completed) || (io.ioState == RaltaTroIo.ioStateEnum.failed))
                        {
                            this.Dispatcher.Invoke((Action)(() =>
                            {
                                this.Close();
                            }
                            ));
                        }
                        else if (io.ioState == RaltaTroIo.ioStateEnum.inProgress)
                        {
                            this.Dispatcher.Invoke((Action)(() =>
                            {
                                try
                                {
                                    this.Show();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                            ));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while handling the event is shown to the user instead of propagating
                // back into the code that raised PropertyChanged.
                MessageBox.Show(ex.Message);
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {

        }
    }
}
