// Stand-in for WPF's PresentationFramework (System.Windows.MessageBox, Application,
// System.Windows.Data.CollectionViewSource.GetDefaultView; Window, shown as a dialog that the test
// answers, and Controls.Button as the types a window class names) for programs run under Mono,
// which has no WPF. A message box shows nothing: its text goes to MessageBox.Shown and to the
// console, and the user's answer is the box's default button (OK, Yes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace System.Windows
{
    public enum MessageBoxButton { OK = 0, OKCancel = 1, YesNoCancel = 3, YesNo = 4 }
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }
    public enum MessageBoxImage { None = 0, Error = 16, Question = 32, Warning = 48, Information = 64 }

    public static class MessageBox
    {
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static MessageBoxResult Show(string messageBoxText) { return Show(messageBoxText, "", MessageBoxButton.OK, MessageBoxImage.None); }
        public static MessageBoxResult Show(string messageBoxText, string caption) { return Show(messageBoxText, caption, MessageBoxButton.OK, MessageBoxImage.None); }
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button) { return Show(messageBoxText, caption, button, MessageBoxImage.None); }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            Shown.Add(messageBoxText);
            Console.WriteLine("[{0}] {1}", caption, messageBoxText);
            return button == MessageBoxButton.YesNo || button == MessageBoxButton.YesNoCancel ? MessageBoxResult.Yes : MessageBoxResult.OK;
        }
    }

    public class StartupEventArgs : EventArgs
    {
        public string[] Args { get; set; }
    }

    public class ExitEventArgs : EventArgs
    {
        public int ApplicationExitCode { get; set; }
    }

    public class Application
    {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        protected virtual void OnStartup(StartupEventArgs e) { }
        protected virtual void OnExit(ExitEventArgs e) { }
        public int Run() { OnStartup(new StartupEventArgs { Args = new string[0] }); return 0; }
        public void Shutdown(int exitCode) { }
        /// <summary>A window's XAML is not loaded: its controls are not there.</summary>
        public static void LoadComponent(object component, Uri resourceLocator) { }
    }

    public class FrameworkElement
    {
        public object DataContext { get; set; }
    }

    /// <summary>
    /// A window shown as a dialog has no user here: the test answers for it (ShowingDialog, given
    /// the window), else it is cancelled.
    /// </summary>
    public class Window : FrameworkElement
    {
        public static Func<Window, bool?> ShowingDialog;
        public bool? DialogResult { get; set; }
        public bool? ShowDialog() { return ShowingDialog == null ? false : ShowingDialog(this); }
    }
}

namespace System.Windows.Controls
{
    public class Button { }
}

namespace System.Windows.Data
{
    /// <summary>The default view of a collection: its items, in their order, with no filter.</summary>
    public class CollectionView : ICollectionView
    {
        public CollectionView(IEnumerable collection) { SourceCollection = collection; }
        public IEnumerable SourceCollection { get; private set; }
        public IEnumerator GetEnumerator() { return SourceCollection.GetEnumerator(); }
        public bool Contains(object item) { return SourceCollection.Cast<object>().Contains(item); }
        public bool IsEmpty { get { return !SourceCollection.Cast<object>().Any(); } }
        public CultureInfo Culture { get; set; }
        public Predicate<object> Filter { get; set; }
        public bool CanFilter { get { return false; } }
        public SortDescriptionCollection SortDescriptions { get { return SortDescriptionCollection.Empty; } }
        public bool CanSort { get { return false; } }
        public bool CanGroup { get { return false; } }
        public ObservableCollection<GroupDescription> GroupDescriptions { get { return null; } }
        public ReadOnlyObservableCollection<object> Groups { get { return null; } }
        public object CurrentItem { get { return CurrentPosition < 0 ? null : SourceCollection.Cast<object>().ElementAtOrDefault(CurrentPosition); } }
        public int CurrentPosition { get; private set; } = -1;
        public bool IsCurrentAfterLast { get { return CurrentPosition >= SourceCollection.Cast<object>().Count(); } }
        public bool IsCurrentBeforeFirst { get { return CurrentPosition < 0; } }
        public void Refresh() { }
        public IDisposable DeferRefresh() { return null; }
        public bool MoveCurrentToFirst() { return MoveCurrentToPosition(0); }
        public bool MoveCurrentToLast() { return MoveCurrentToPosition(SourceCollection.Cast<object>().Count() - 1); }
        public bool MoveCurrentToNext() { return MoveCurrentToPosition(CurrentPosition + 1); }
        public bool MoveCurrentToPrevious() { return MoveCurrentToPosition(CurrentPosition - 1); }
        public bool MoveCurrentTo(object item) { return MoveCurrentToPosition(SourceCollection.Cast<object>().ToList().IndexOf(item)); }
        public bool MoveCurrentToPosition(int position) { CurrentPosition = position; return CurrentItem != null; }
        public event CurrentChangingEventHandler CurrentChanging { add { } remove { } }
        public event EventHandler CurrentChanged { add { } remove { } }
        public event NotifyCollectionChangedEventHandler CollectionChanged { add { } remove { } }
    }

    public class CollectionViewSource
    {
        public static ICollectionView GetDefaultView(object source) { return new CollectionView((IEnumerable)source); }
    }
}
