/*
 * Pairs one GenereVeicolo with a selectable flag so a list of them can be bound and ticked in the
 * UI, and supplies a XAML icon for each one. The wrapped GenereVeicolo is fixed at construction
 * and only readable afterwards. Checked is the only mutable state, and it is the only property
 * that raises PropertyChanged, so bindings are told about ticks and nothing else. XamlIcon reads
 * GenereVeicolo.Cod on every call and returns one of nine hard-coded markup strings, one for each
 * Cod value from 1 to 8 and a shapeless fallback for anything else.
 */
using System.ComponentModel;
using VehiclesDatabaseModel;

namespace WandView
{
    /// <summary>
    /// Implements INotifyPropertyChanged so a binding on Checked refreshes when the flag is changed
    /// from code, not only from the UI. GenereVeicolo and XamlIcon never notify, which is
    /// consistent only because neither can change after construction.
    /// </summary>
    public class GenereVeicoloCheck : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for Checked; the setter compares against it so that only real transitions
        /// reach PropertyChanged.
        /// </summary>
        bool _checked;
        /// <summary>
        /// Set only in the constructor and exposed without a setter, so the Cod that XamlIcon
        /// switches on stays the same for the life of this object.
        /// </summary>
        GenereVeicolo _genereVeicolo;

        /// <summary>
        /// Accepts the GenereVeicolo as given, with no null check. A null argument is stored as is,
        /// and XamlIcon then throws NullReferenceException when it reads Cod, so callers should
        /// pass a real instance.
        /// </summary>
        public GenereVeicoloCheck(GenereVeicolo genereVeicolo)
        {
            _genereVeicolo = genereVeicolo;
            // Every wrapper starts unticked, and no event is raised here, because no handler can
            // be attached yet during construction.
            _checked = false;
        }

        /// <summary>
        /// Two-way bindable selection flag for the wrapped GenereVeicolo; assigning a new value
        /// raises PropertyChanged with the name "Checked".
        /// </summary>
        public bool Checked
        {
            set
            {
                // The equality guard means repeated assignments are silent. For example, false to
                // true stores true and raises one event, while a second assignment of true changes
                // nothing and raises none. This stops bindings that write back the value they just
                // read from looping.
                if (_checked != value)
                {
                    // The field is updated before notifying, so a handler that reads Checked sees
                    // the new value.
                    _checked = value;
                    // The literal must match the property name exactly, or bindings listening for
                    // "Checked" will not refresh. It has to be updated by hand if the property is
                    // renamed.
                    this.OnPropertyChanged("Checked");
                }
            }
            get
            {
                return _checked;
            }
        }

        /// <summary>
        /// Read-only access to the wrapped item, so consumers can tell which GenereVeicolo a ticked
        /// entry stands for. It never changes, so it needs no change notification.
        /// </summary>
        public GenereVeicolo GenereVeicolo
        {
            get
            {
                return _genereVeicolo;
            }
        }

        /// <summary>
        /// Raised only from OnPropertyChanged, and in this class only for Checked.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected helper that derived classes can also use to announce their own properties. It
        /// does nothing when no handler is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string PropertyName)
        {
            // Without subscribers the event field is null, and invoking it would throw
            // NullReferenceException; the check makes an unbound instance safe to toggle.
            if (this.PropertyChanged != null)
            {
                // The sender is this wrapper, and the args carry the given name unchanged, so
                // listeners can filter on it.
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        /// <summary>
        /// Returns XAML markup as plain text, selected by GenereVeicolo.Cod. Nothing here parses it
        /// or builds an element, so the caller must turn it into a visual. It is recomputed on each
        /// read, but each branch is a constant, so equal Cod values always yield identical strings.
        /// Because it raises no change notification, a binding reads it once, which suffices since
        /// Cod cannot change for this instance.
        /// </summary>
        public string XamlIcon
        {
            get
            {
                // Assigned on every path of the if/else chain below, including the final else, so
                // it is always set before the return.
                string output;

                // The branches are tested in order and the first match wins. Only the values 1 to
                // 8 select a shaped icon; for example, Cod 3 skips the first two tests and takes
                // the third branch.
                if (_genereVeicolo.Cod == 1)
                {
                    // Each shaped branch uses the same outer frame: a Viewbox with
                    // Stretch="Uniform" wrapping a 50 by 30 Canvas at offset 0,0. The Viewbox
                    // scales the drawing to fit its slot while keeping the 50:30 proportion. This
                    // branch draws three Path shapes filled with #404040 using the NonZero fill
                    // rule. The Viewbox declares the WPF presentation namespace, which is required
                    // for the markup to load on its own.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M12.5 16.1c1.7 0 3.1 1.3 3.1 2.9c0 1.6-1.4 2.9-3.1 2.9s-3.1-1.3-3.1-2.9  C9.5 17.5 10.8 16.1 12.5 16.1z M11.1 19.1c0 0.8 0.6 1.4 1.4 1.4c0.8 0 1.4-0.6 1.4-1.4s-0.6-1.4-1.4-1.4  C11.8 17.7 11.1 18.3 11.1 19.1z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M38.7 16.1c1.7 0 3.1 1.3 3.1 2.9c0 1.6-1.4 2.9-3.1 2.9s-3.1-1.3-3.1-2.9  C35.7 17.5 37 16.1 38.7 16.1z M37.3 19.1c0 0.8 0.6 1.4 1.4 1.4s1.4-0.6 1.4-1.4s-0.6-1.4-1.4-1.4S37.3 18.3 37.3 19.1z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M34.6 18.1V20L16.8 20v-1.4c-0.1-0.3-0.1-0.8-0.4-1.2c-0.1-0.3-0.5-1-1.4-1.6  c-0.8-0.5-1.6-0.5-2.1-0.5c-0.5-0.1-1.4-0.1-2.3 0.4c-0.8 0.4-1.2 1.1-1.6 1.5c-0.3 0.3-0.4 0.6-0.5 0.8V20H5  c-0.3-0.1-0.6-0.4-0.9-0.9c-0.3-0.5-0.5-1.2-0.5-1.4v-2.1c0.1-0.3 0.1-0.8 0.5-1.2c0.1-0.3 0.4-0.7 1-0.9c0.3-0.1 0.5-0.1 0.6-0.1  h1.6l4.9-0.6l4.6-3.3h11.4l7.5 4l8.7 0.7c0.2 0.1 0.5 0.3 0.9 0.8c0.4 0.5 0.5 0.9 0.6 1.2v2.9c0 0.1 0 0.5-0.2 0.8  c-0.1 0.3-0.3 0.4-0.5 0.5h-2.7v-1.7c-0.1-0.3-0.2-0.8-0.5-1.3c-0.2-0.3-0.7-1.1-1.6-1.6c-0.6-0.3-1.2-0.3-1.6-0.3  c-0.5 0-1.3-0.1-2.2 0.3c-0.9 0.4-1.4 1-1.5 1.2c-0.5 0.5-0.7 1.2-0.8 1.5H34.6z M14.8 13.3h6.6v-3.1h-3.3L14.8 13.3z M27.2 10.1  h-4.4v3.1h9.3L27.2 10.1z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 2)
                {
                    // The same frame and fill as the Cod 1 branch, with three Path shapes whose
                    // geometry differs. Only the Figures data changes between these branches, so a
                    // new Cod value can be added by copying one branch and replacing the path
                    // data.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M11.9 16.2c1.9 0 3.4 1.5 3.4 3.3c0 1.8-1.5 3.3-3.4 3.3s-3.4-1.5-3.4-3.3  C8.5 17.6 10 16.2 11.9 16.2z M10.3 19.4c0 0.8 0.7 1.5 1.6 1.5c0.9 0 1.6-0.7 1.6-1.5c0-0.8-0.7-1.5-1.6-1.5  C11 17.9 10.3 18.6 10.3 19.4z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M40 16.2c1.9 0 3.4 1.5 3.4 3.3c0 1.8-1.5 3.3-3.4 3.3s-3.4-1.5-3.4-3.3  C36.6 17.6 38.2 16.2 40 16.2z M38.4 19.4c0 0.8 0.7 1.5 1.6 1.5s1.6-0.7 1.6-1.5c0-0.8-0.7-1.5-1.6-1.5S38.4 18.6 38.4 19.4z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M35.3 20.6H16.4V19c-0.1-0.3-0.2-0.8-0.4-1.3c-0.2-0.5-0.7-1.4-1.7-2c-0.9-0.6-1.8-0.6-2.4-0.6  c-0.5 0-1.4-0.1-2.3 0.5C9 16 8.6 16.5 8.4 16.9c-0.5 0.6-0.8 1.1-0.9 1.5l-0.2 2.3H3.7c-0.2 0-0.3 0-0.4 0  c-1.1-0.2-1.8-1.5-1.9-1.7c0.1-1 0-1.7 0-2.3c0-0.2 0-0.3 0-0.5c0.1-0.8 0.5-1.4 0.9-1.7l7.2-6l19.7 0.2l7.5 4.5l9.3 0.6l2.2 1.8V19  l-1 1.5h-2.8c0-1 0-1.7 0-1.7c0-0.8-0.5-1.3-0.7-1.7c-0.2-0.5-0.4-0.7-0.7-1c-0.4-0.4-0.8-0.5-1.2-0.7c-0.8-0.2-1.3-0.3-1.8-0.3  c-0.8 0-1.4-0.1-2.1 0.2c-0.5 0.2-0.9 0.5-1.2 0.8c-0.4 0.3-0.9 0.9-1.4 1.9L35.3 20.6L35.3 20.6z M10.5 9.7l-3.6 3.5h5.4l1.1-2.3  V9.7H10.5z M23.3 9.7v3.5h9.8l-5.3-3.5H23.3z M15.3 9.7l-1.1 3.5h7.2V9.7H15.3z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 3)
                {
                    // Three Path shapes in the shared 50 by 30 frame. The Name values inside the
                    // strings repeat across branches, which causes no clash because each string is
                    // a separate tree.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M39.6 17.5c1.7 0 3.2 1.3 3.2 3c0 1.7-1.4 3-3.2 3c-1.7 0-3.1-1.3-3.1-3  C36.4 18.8 37.9 17.5 39.6 17.5z M38.1 20.5c0 0.8 0.7 1.4 1.5 1.4c0.8 0 1.5-0.6 1.5-1.4c0-0.8-0.7-1.4-1.5-1.4  C38.8 19.1 38.1 19.7 38.1 20.5z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M11.7 17.5c1.7 0 3.2 1.3 3.2 3c0 1.7-1.4 3-3.2 3s-3.1-1.3-3.1-3C8.5 18.8 9.9 17.5 11.7 17.5z   M10.2 20.5c0 0.8 0.7 1.4 1.5 1.4s1.5-0.6 1.5-1.4c0-0.8-0.7-1.4-1.5-1.4S10.2 19.7 10.2 20.5z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M35.2 21.4H15.7c0-0.6 0-1.3 0-2c-0.1-0.4-0.3-1-0.8-1.6c-0.2-0.2-0.5-0.6-1-0.9  c-0.9-0.6-1.9-0.6-2.4-0.6c-0.5 0-1.3 0-2 0.4c-0.5 0.3-0.8 0.6-1 0.8c-0.6 0.6-0.9 1.2-1.1 1.7v2.1c-0.9 0-1.8 0-2.7 0  c-0.5-0.5-1-1.1-1.5-1.5c0-1.3 0-2.7 0-4.1c0 0 0.8-2.6 2.2-4.9C6 9.6 6.8 8.3 8.4 7.5c0.8-0.4 1.6-0.6 2.1-0.7h20.9l12.8 6.9  l1.6 1.6l0.6 1.8V20l-0.7 1.5h-2c0-0.6 0-1.2-0.1-1.8l0 0c-0.1-0.4-0.3-0.9-0.6-1.5c-0.2-0.4-0.4-0.8-0.8-1.1  c-0.8-0.7-1.9-0.7-2.6-0.8c-0.6 0-1.4 0-2.3 0.5c-0.6 0.4-1 0.8-1.3 1c-0.5 0.6-0.8 1.1-1 1.5v2.1H35.2z M10.8 8.3  C10.3 8.5 9.4 9 8.6 9.9c-0.8 1-1.2 1.9-1.3 2.5l0 0c2.1 0 4.2 0 6.3 0v-4L10.8 8.3z M15 12.4h9.2l-0.7-4.1h-7.8L15 12.4z M25.4 8.3  v4.1h13.4l-7.4-4.1H25.4z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 4)
                {
                    // Three filled Path shapes in the shared frame, with their own geometry for
                    // Cod 4.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M12.2 17c2.1 0 3.8 1.6 3.8 3.5s-1.7 3.5-3.8 3.5s-3.8-1.6-3.8-3.5S10.2 17 12.2 17z M10.5 20.6  c0 0.9 0.8 1.6 1.7 1.6s1.7-0.7 1.7-1.6s-0.8-1.6-1.7-1.6S10.5 19.6 10.5 20.6z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M40.3 17c2.1 0 3.8 1.6 3.8 3.5s-1.7 3.5-3.8 3.5s-3.8-1.6-3.8-3.5S38.2 17 40.3 17z M38.6 20.6  c0 0.9 0.8 1.6 1.7 1.6s1.7-0.7 1.7-1.6s-0.8-1.6-1.7-1.6S38.6 19.6 38.6 20.6z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M34.7 21.1H17.5c0-0.8 0-1.5 0-2.2c-0.1-0.4-0.3-1-0.7-1.6c-0.6-0.9-1.3-1.4-1.4-1.5  C14.2 15 12.9 15 12.2 15c-0.7 0-1.8 0-2.9 0.6c-0.8 0.5-1.3 1-1.6 1.4c-0.5 0.8-0.8 1.4-0.8 1.9v2.2H3.2l-0.7-1.6v-5.1l1.2-2.3  L8.6 7L11 6.2h17.7l7.7 5.3c2.9 0.2 5.8 0.5 8.8 0.7c0 0 1.2 0.6 2 1.3c0.4 0.4 0.8 0.9 1.2 1.8V20l-0.6 1h-1.6c0-0.8 0-1.5-0.1-2.2  l0 0c-0.2-0.5-0.4-1-0.9-1.6c-0.6-0.8-1.3-1.3-1.4-1.4c-1.3-0.8-2.5-0.8-3.2-0.8c-0.6 0-2.2 0-3.6 1c-0.7 0.5-1.1 1-1.3 1.4  c-0.5 0.6-0.7 1.2-0.8 1.6L34.7 21.1z M23.5 7.8v3.6h9.8l-4.9-3.6H23.5z M17.7 7.8L16 11.4h6V7.8H17.7z M12.1 7.8l-2.9 3.6h4.5  l1.9-3.6H12.1z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 5)
                {
                    // Three Path shapes in the shared frame for Cod 5, listed in a different
                    // order. Later paths paint over earlier ones wherever they overlap.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M35.1 22.3H16.7c0-0.6 0-1.3 0-1.9c-0.2-0.6-0.5-1.4-1.2-2c-0.2-0.2-0.6-0.7-1.2-1  c-0.8-0.5-1.5-0.5-2-0.5c-0.7-0.1-1.6-0.1-2.5 0.4c-0.5 0.2-0.8 0.6-1.1 1c-0.6 0.7-1 1.3-1.2 1.7v2.3H2.9l-1.3-2v-14L2.7 5h37.2  l7.3 8.5l0.8 1.8v5.4l-1.4 1.6h-2.3c0-0.8 0-1.5 0.1-2.2l0 0c-0.2-0.4-0.4-1-0.8-1.6c-0.2-0.3-0.5-0.8-1.1-1  c-0.8-0.5-1.7-0.5-2.4-0.6c-0.6 0-1.4 0-2.4 0.5c-1 0.5-1.5 1.1-1.6 1.3c-0.5 0.6-0.7 1.2-0.8 1.6l0.1 2.2L35.1 22.3L35.1 22.3z   M35.3 6.9v6h8.8l-5.3-6H35.3z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M12.2 18.2c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S10.3 18.2 12.2 18.2z   M10.6 21.5c0 0.8 0.7 1.5 1.6 1.5s1.6-0.7 1.6-1.5S13 20 12.2 20S10.6 20.6 10.6 21.5z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M40 18.2c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S38.1 18.2 40 18.2z   M38.4 21.5c0 0.8 0.7 1.5 1.6 1.5s1.6-0.7 1.6-1.5S40.9 20 40 20S38.4 20.6 38.4 21.5z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 6)
                {
                    // Three Path shapes in the shared frame for Cod 6, all in the same #404040
                    // fill.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M40.2 16.1c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S38.3 16.1 40.2 16.1z   M38.6 19.3c0 0.8 0.7 1.5 1.6 1.5s1.6-0.7 1.6-1.5s-0.7-1.5-1.6-1.5S38.6 18.5 38.6 19.3z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M12.3 16.1c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S10.4 16.1 12.3 16.1z   M10.7 19.3c0 0.8 0.7 1.5 1.6 1.5s1.6-0.7 1.6-1.5s-0.7-1.5-1.6-1.5S10.7 18.5 10.7 19.3z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M35.5 21.1H16.9c0-0.9 0-1.8 0-2.7c-0.1-0.4-0.3-1.1-0.8-1.8c-0.1-0.1-0.3-0.4-0.8-0.7c-0.4-0.2-1.4-1-2.9-1  c-0.1 0-1.7 0-3.1 1c-0.5 0.3-0.8 0.7-0.8 0.8c-0.5 0.5-0.7 1.1-0.8 1.4v2.9c-0.8 0-1.6 0-2.5 0c-0.3 0-1.2-0.1-2-1  c-0.5-0.5-0.8-1.1-0.8-1.4c0-0.6 0-1.2 0-1.8c0 0 0.4-0.9 0.8-1.4c0.3-0.4 0.8-0.9 1.5-1.4l-0.1-1.2H4.2l-0.1-1.6H5l1 0.8h2.8  c0.3-0.3 0.7-0.5 1-0.8c0.8-0.5 2-1 3.3-1.5c1.2-0.5 3.1-1.2 5.8-1.5c2.8-0.4 4.9-0.1 5.3-0.1c1.9 0.2 3.3 0.7 3.8 0.8  c0.3 0.1 1.7 0.6 3.3 1.5c0 0 0.6 0.4 3.3 2.2c0 0 2.5 0.1 4.6 0.3c2.4 0.2 3.7 0.3 4.4 0.6c0.6 0.1 1.5 0.5 2.5 1.2  c0.8 0.5 1.2 1 1.3 1c0.5 0.6 0.8 1.3 1 1.7v2.8l-0.7 0.7h-2.9c0-2-0.1-2.9-0.1-2.9c-0.1-0.4-0.2-1-0.8-1.6  c-0.1-0.1-0.3-0.4-0.8-0.7c-1.2-0.8-2.6-0.8-3.1-0.8c-0.4 0-1.9 0-3.1 0.8c-0.5 0.3-0.7 0.6-0.8 0.7c-0.5 0.5-0.6 1-0.7 1.4  L35.5 21.1z M22.1 9.8c0 1 0 2 0 3c3.1 0 6.3 0 9.4 0c-0.4-0.4-1.1-1-1.9-1.6c-1.3-0.8-2.4-1.2-3.3-1.4c-1-0.3-2.4-0.6-4.2-0.7  C22.1 9.4 22.1 9.6 22.1 9.8z M17.9 9.7c-1.3 0.4-2.3 0.7-3.2 1.5c-0.7 0.6-1.5 1.5-1.4 1.6c0 0 0.1 0 0.1 0c0.2-0.1 2.2-0.1 6.9 0  c0-1.2 0-2.5 0-3.7C19.3 9.3 18.5 9.5 17.9 9.7z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 7)
                {
                    // Three Path shapes in the shared frame for Cod 7.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M13.1 16.1c2.2 0 4 1.6 4 3.7s-1.8 3.7-4 3.7s-4-1.6-4-3.7S10.9 16.1 13.1 16.1z M11.2 19.7  c0 1 0.9 1.8 1.9 1.8s1.9-0.8 1.9-1.8s-0.9-1.8-1.9-1.8S11.2 18.7 11.2 19.7z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M37.3 16.1c2.2 0 4 1.6 4 3.7s-1.8 3.7-4 3.7c-2.2 0-4-1.6-4-3.7S35.1 16.1 37.3 16.1z   M35.3 19.7c0 1 0.9 1.8 1.9 1.8c1.1 0 1.9-0.8 1.9-1.8s-0.9-1.8-1.9-1.8C36.2 17.9 35.3 18.7 35.3 19.7z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M8 17.7v2.9H6.2v-4.4c0.3-1.1 0.8-2.5 1.7-3.9c2.3-3.7 5.4-5.5 7.1-6.3h11.3l13 5.3  c0.4 0 1.7 0.1 2.9 1.1c1.4 1.1 1.6 2.6 1.7 2.9v5.1h-1.7V18c-0.2-0.5-0.6-1.6-1.6-2.5c-1.3-1.1-2.7-1.2-3.3-1.2  c-0.6 0-1.8 0-3.1 0.8s-1.9 1.9-2.1 2.4v2.9H18.2v-2.1c-0.1-0.5-0.4-1.3-1-2.1c-0.4-0.4-1.1-1.4-2.5-1.8c-1.8-0.6-3.4 0.2-4 0.5  C9 15.8 8.3 17.2 8 17.7L8 17.7z M15.7 7.2c-0.8 0.4-1.4 0.8-1.8 1.1c-0.6 0.5-1.1 0.9-1.3 1.4c-0.3 0.7-0.7 1.4-0.5 1.7h8.8V7.2  H15.7z M25.9 7.2h-3.7v4.2h12.6v-0.9L25.9 7.2z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else if (_genereVeicolo.Cod == 8)
                {
                    // The only branch that mixes element types: three Path shapes plus one Polygon
                    // given by a Points list, all filled with #404040. Any consumer that walks the
                    // shapes must therefore accept both Path and Polygon.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview-->" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_493_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M48 17.9l-0.8 1.6h-2.9c0-0.8 0-1.5 0-2.3l0 0c-0.2-0.4-0.5-0.9-0.9-1.4  c-0.6-0.7-1.3-1-1.5-1.2c-0.3-0.1-1-0.5-2.2-0.5s-2 0.4-2.3 0.5s-0.9 0.5-1.4 1.1c-0.6 0.8-0.8 1.4-0.8 1.8l0.1 2H16.6  c0-0.8 0-1.5 0-2.3c-0.2-0.4-0.4-0.8-0.8-1.4c-0.2-0.2-0.5-0.7-1-1c-1-0.7-2.1-0.8-2.6-0.8s-1.6 0-2.5 0.6c-0.2 0.1-0.8 0.5-1.2 1  c-0.5 0.5-0.7 1.1-0.8 1.4v2.3c-1.4 0-2.8 0-4.3 0c-0.2-0.1-0.6-0.4-1-0.8c-0.5-0.5-0.5-1.1-0.6-1.4c0-0.8 0-1.6 0-2.4  c0 0 0.3-1 0.7-1.6C2.6 13 3.1 12.4 4 12.1h3.1l2.2-0.8h3.9l0.5 0.9l18.5-0.1l-4.3-4.4h1.4l6 3.8v0.6c3.5 0.3 7 0.5 10.4 0.8l0 0  c0 0 1 0.4 1.6 1c0.2 0.2 0.6 0.6 0.8 1.3\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Polygon xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Points=\"21,9.1 22.8,10.7 22.8,11.3 20,11.3 20.2,9.1 \" Name=\"XMLID_492_\" FillRule=\"NonZero\" Fill=\"#404040\"/>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_4_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M39.8 15.3c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S37.9 15.3 39.8 15.3z   M39.8 17.1c-0.8 0-1.5 0.6-1.5 1.4S39 20 39.8 20s1.5-0.6 1.5-1.4S40.6 17.1 39.8 17.1z\" FillRule=\"NonZero\"/></Path.Data></Path>" +
                              "<Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M12 15.3c1.9 0 3.4 1.4 3.4 3.2s-1.5 3.2-3.4 3.2s-3.4-1.4-3.4-3.2S10.2 15.3 12 15.3z M12 17.1  c-0.8 0-1.5 0.6-1.5 1.4S11.2 20 12 20c0.8 0 1.5-0.6 1.5-1.4S12.9 17.1 12 17.1z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                }
                else
                {
                    // Fallback for every Cod other than 1 to 8, such as 0, negative values or 9.
                    // It keeps the same Viewbox and 50 by 30 Canvas but contains no shapes, so the
                    // result still loads as valid markup and reserves the same space, yet draws
                    // nothing.
                    output = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Width=\"50\" Height=\"30\" Canvas.Left=\"0\" Canvas.Top=\"0\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--></Canvas></Viewbox>";

                }

                // The single return point hands back whichever string the chain selected; the
                // result is never null or empty.
                return output;
            }
        }
    }
}
