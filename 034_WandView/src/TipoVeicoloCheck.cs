/*
 * Pairs one TipoVeicolo with an observable checked flag and supplies XAML markup for an icon
 * chosen by the type's Cod. The constructor fixes the wrapped TipoVeicolo and starts unchecked.
 * Setting Checked to a different value raises PropertyChanged with the name "Checked", the only
 * notification this class sends. XamlIcon is recomputed on every read from the current Cod, so it
 * is independent of Checked and raises no change event of its own.
 */
using System.ComponentModel;
using VehiclesDatabaseModel;

namespace WandView
{
    //classe che implementa la checkbox per il tipo veicolo
    public class TipoVeicoloCheck:INotifyPropertyChanged
    {
        //campi privati
        private bool _checked;
        /// <summary>
        /// Set once in the constructor; no member replaces it, and XamlIcon reads its Cod on each
        /// access.
        /// </summary>
        private TipoVeicolo _tipoVeicolo;

        public TipoVeicoloCheck(TipoVeicolo t)
        {
            // The argument is stored as given with no null check; a null here would make XamlIcon
            // throw NullReferenceException when it reads Cod.
            _tipoVeicolo = t;
            // Every new wrapper starts unchecked, whatever type it wraps.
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
                // The comparison keeps bindings from receiving events for repeated writes: setting
                // true twice in a row raises one event, not two.
                if (_checked != value)
                {
                    // The field is updated before the event is raised, so handlers that read
                    // Checked already see the new value.
                    _checked = value;

                    // Bindings match on this literal text, so it has to stay spelled exactly like
                    // the property for updates to reach the view.
                    OnPropertyChanged("Checked");
                }
            }
        }

        /// <summary>
        /// Read-only access to the wrapped type; there is no setter and no change event for it.
        /// </summary>
        public TipoVeicolo TipoVeicolo
        {
            get
            {
                return _tipoVeicolo;
            }
        }

        //implentazione dell'interfaccia INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected, so a derived class can raise the notification for its own properties through
        /// the same path.
        /// </summary>
        protected void OnPropertyChanged(string PropertyName)
        {
            // With no subscribers the event field is null and the method does nothing.
            if (this.PropertyChanged != null)
            {
                // The sender is this wrapper, and the property name travels as a plain string, as
                // "Checked" does from the setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        //restituisce il codice Xaml per l'icona associata ad une tipologia veicolo
        public string XamlIcon
        {
            // Each read builds the result afresh from the current Cod, with no caching. The result
            // is XAML text, not a built element, so it must be parsed before anything is drawn.
            get
            {
                // Declared without a value because every branch of the chain below assigns it,
                // which the definite-assignment rule requires before the return.
                string xamlIcon;                

                // Cod is tested against 1, 2, 3 and 4 in that order, and the first match picks the
                // markup; Cod 3, for example, fails the first two tests and takes the third
                // string. Each matched string is a Viewbox with Uniform stretch around a 50 by 30
                // canvas of shapes filled with #404040. Each root declares the WPF presentation
                // namespace, so the text carries its own namespaces when parsed on its own.
                if (_tipoVeicolo.Cod == 1)
                    xamlIcon = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M13.1 16.1c2.2 0 4 1.6 4 3.7s-1.8 3.7-4 3.7s-4-1.6-4-3.7S10.9 16.1 13.1 16.1z M11.2 19.7  c0 1 0.9 1.8 1.9 1.8s1.9-0.8 1.9-1.8s-0.9-1.8-1.9-1.8S11.2 18.7 11.2 19.7z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M37.3 16.1c2.2 0 4 1.6 4 3.7s-1.8 3.7-4 3.7c-2.2 0-4-1.6-4-3.7S35.1 16.1 37.3 16.1z   M35.3 19.7c0 1 0.9 1.8 1.9 1.8c1.1 0 1.9-0.8 1.9-1.8s-0.9-1.8-1.9-1.8C36.2 17.9 35.3 18.7 35.3 19.7z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M8 17.7v2.9H6.2v-4.4c0.3-1.1 0.8-2.5 1.7-3.9c2.3-3.7 5.4-5.5 7.1-6.3h11.3l13 5.3  c0.4 0 1.7 0.1 2.9 1.1c1.4 1.1 1.6 2.6 1.7 2.9v5.1h-1.7V18c-0.2-0.5-0.6-1.6-1.6-2.5c-1.3-1.1-2.7-1.2-3.3-1.2  c-0.6 0-1.8 0-3.1 0.8s-1.9 1.9-2.1 2.4v2.9H18.2v-2.1c-0.1-0.5-0.4-1.3-1-2.1c-0.4-0.4-1.1-1.4-2.5-1.8c-1.8-0.6-3.4 0.2-4 0.5  C9 15.8 8.3 17.2 8 17.7L8 17.7z M15.7 7.2c-0.8 0.4-1.4 0.8-1.8 1.1c-0.6 0.5-1.1 0.9-1.3 1.4c-0.3 0.7-0.7 1.4-0.5 1.7h8.8V7.2  H15.7z M25.9 7.2h-3.7v4.2h12.6v-0.9L25.9 7.2z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                else if (_tipoVeicolo.Cod == 2) 
                    xamlIcon = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M7.4 6.1c0.4 0.1 7.5 0.1 24.2 0l0.9 1.1v11.2c-8.4 0-16.8 0-25.2 0C7.2 18.4 7 18.2 6.7 18  c-0.3-0.3-0.4-0.6-0.4-0.7c0-6.5 0-10 0-10v0c0 0 0-0.4 0.1-0.7c0-0.1 0.2-0.4 0.5-0.5C7.1 6 7.4 6.1 7.4 6.1z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_3_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M9.7 19.2v1c2.6 0.7 3.8 1.1 3.9 1.1c0 0 0 0 0 0c0.1 0 0.1-0.6 0.1-0.9c0.1-0.3 0.3-0.7 0.9-1.2H9.7z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_11_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M19.6 19.2h13.8c0-3.2 0-6.4 0-9.6c0.1-0.1 0.2-0.3 0.4-0.5c0.2-0.2 0.4-0.3 0.5-0.3c2.4 0 4.9 0 7.3 0  c0.2 0.1 0.6 0.4 0.9 0.8c0.3 0.4 0.4 0.8 0.4 1c0.2 0.8 0.5 2.4 0.8 4.4v6.1l-0.6 0.7h-2.4l0-0.5c-0.1-0.3-0.2-0.8-0.5-1.2  c-0.5-0.7-1.1-1.1-1.3-1.2c-0.3-0.2-0.9-0.5-1.8-0.5c-0.3 0-1.1 0-1.9 0.6c-0.3 0.2-0.5 0.5-1 1.1c-0.3 0.4-0.6 0.8-0.7 1.1  l-0.1 0.7H20.8c-0.1-0.5-0.1-0.7-0.1-0.7s-0.1-0.3-0.4-1L19.6 19.2z M37.3 10.7v3.8c3.3-0.1 4.7-0.1 4.9 0c0 0 0 0 0 0  c0.2-0.1 0-1.3-0.2-2.2c-0.1-0.4-0.4-1-0.8-1.7L37.3 10.7z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_10_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M20.1 22c0 1.6-1.3 2.8-3 2.8c-1.6 0-3-1.3-3-2.8c0-1.6 1.3-2.8 3-2.8C18.7 19.2 20.1 20.5 20.1 22z   M17.1 20.2c-1 0-1.8 0.8-1.8 1.8c0 1 0.8 1.8 1.8 1.8s1.8-0.8 1.8-1.8C18.9 21 18.1 20.2 17.1 20.2z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M40 22c0 1.6-1.3 2.8-3 2.8s-3-1.3-3-2.8c0-1.6 1.3-2.8 3-2.8S40 20.5 40 22z M37.1 20.3  c-1 0-1.8 0.8-1.8 1.8c0 1 0.8 1.8 1.8 1.8s1.8-0.8 1.8-1.8C38.9 21.1 38.1 20.3 37.1 20.3z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                else if (_tipoVeicolo.Cod == 3)
                    xamlIcon = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--><Polygon xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Points=\"18.8,10.6 24.3,10.6 24.8,11.3 26.1,11.3 27.7,13.3 33.1,13.3 39.2,10.6 40.4,10.6 41,11.3   40.4,12.3 31,17.2 29.6,17.2 18.8,12 \" Name=\"XMLID_3_\" FillRule=\"NonZero\" Fill=\"#404040\"/><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M18.1 21.3c0 3-2.4 5.5-5.5 5.5s-5.5-2.5-5.5-5.5s2.4-5.5 5.5-5.5S18.1 18.2 18.1 21.3z M12.7 17.9  c-2 0-3.5 1.5-3.5 3.4s1.6 3.4 3.5 3.4s3.5-1.5 3.5-3.4S14.6 17.9 12.7 17.9z\" FillRule=\"NonZero\"/></Path.Data></Path><Polygon xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Points=\"15.4,14.3 11.3,21 11.3,22.6 12.7,22.6 17.1,15.2 \" Name=\"XMLID_9_\" FillRule=\"NonZero\" Fill=\"#404040\"/><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M44 21.3c0 3-2.4 5.5-5.5 5.5S33 24.3 33 21.3s2.4-5.5 5.5-5.5S44 18.2 44 21.3z M38.5 17.9  c-2 0-3.5 1.5-3.5 3.4s1.6 3.4 3.5 3.4s3.5-1.5 3.5-3.4S40.5 17.9 38.5 17.9z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_6_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M18 6.9L18 6.9L18 6.9c0 2.1 0 4.3 0 6.4c0.5 0.1 1.1 0.3 1.9 0.6c0.3 0.1 1.3 0.4 3.1 1.3  c1.9 0.9 3.1 1.5 4.4 2.3c0.7 0.4 1.3 0.7 1.9 1.3c0.7 0.6 1.1 1.2 1.4 1.6h8.2v0.8h0.7v0.8h-0.8l-0.1 0.7h-7.7l-1.9 2.4H18.8  l0.8-1.6l0.1-3.8c-0.4-1.4-1.1-2.2-1.6-2.6c-0.7-0.7-1.4-1.1-2.2-1.5c-0.8-0.4-1.4-0.6-2.4-1c-0.7-0.2-1.7-0.6-2.9-0.9  c0-0.8 0-1.6 0-2.4l0 0c0.3-0.5 0.7-1.1 1.2-1.6c1.7-1.8 3.8-2.4 4.8-2.6L18 6.9z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                else if (_tipoVeicolo.Cod == 4) 
                    xamlIcon = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Canvas.Left=\"0\" Canvas.Top=\"0\" Width=\"50\" Height=\"30\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_11_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M28.4 20.5c-1.5 0-2.9 0-4.4 0c0-0.6-0.1-1.6-0.5-2.8c-0.2-0.5-0.8-2-2.4-3.4c-0.5-0.4-1.6-1.3-3.4-1.8  c-1.5-0.3-2.7-0.2-3.4 0c-0.3-0.4-0.6-0.7-0.9-0.9c-0.1-0.1-0.1-0.1-0.1-0.1c-0.1-0.4 1.4-1.4 2.5-1.9c0.7-0.3 1.8-0.7 3.3-0.8  l2.5-3.3h0.9v0.9l-1.6 2.1v1.1l4.8 3.3h3.6l8.3-2.9h2.9v1c-0.6 0-1.3 0.1-1.9 0.1c0 0-1.3 0.5-1.9 0.8c-0.5 0.2-1.5 0.8-2.5 1.6  c-1.1 0.9-1.9 1.9-2.5 2.8l-0.1 6.1l1.1 1.4c-1.1 0-1.8 0-1.8 0l0 0c0 0-0.5-0.6-1.5-1.6L28.4 20.5z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_10_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M13.4 15.3c-0.4 0-0.9 0-1.3 0c-0.3 0.2-0.8 0.4-1.3 0.8c-0.4 0.3-1.2 1-1.7 2.2c-0.6 1.6-0.1 3.1 0 3.5  c0.7 2 2.4 2.8 2.8 3h1.4c0-0.3 0-0.5 0-0.8l0 0c-0.3-0.2-0.7-0.5-1.1-0.9c-1.1-1.2-1.1-2.7-1.1-3.1c0-0.4 0-1.7 0.9-2.8  c0.5-0.6 1-0.9 1.3-1.1L13.4 15.3z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_1_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M22.5 20.1c0 2.7-2.2 4.9-4.9 4.9s-4.9-2.2-4.9-4.9s2.2-4.9 4.9-4.9S22.5 17.4 22.5 20.1z M17.6 17.5  c-1.5 0-2.7 1.2-2.7 2.6s1.2 2.6 2.7 2.6s2.7-1.2 2.7-2.6S19.1 17.5 17.6 17.5z\" FillRule=\"NonZero\"/></Path.Data></Path><Path xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Name=\"XMLID_2_\" Fill=\"#404040\"><Path.Data><PathGeometry Figures=\"M42 19.9c0 2.7-2.2 4.9-4.9 4.9c-2.7 0-4.9-2.2-4.9-4.9s2.2-4.9 4.9-4.9C39.8 15.1 42 17.2 42 19.9z   M37.1 17.5c-1.5 0-2.7 1.2-2.7 2.6s1.2 2.6 2.7 2.6c1.5 0 2.7-1.2 2.7-2.6S38.6 17.5 37.1 17.5z\" FillRule=\"NonZero\"/></Path.Data></Path></Canvas></Viewbox>";
                else
                    xamlIcon = "<Viewbox xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" Stretch=\"Uniform\"><Canvas Name=\"Livello_1\" Width=\"50\" Height=\"30\" Canvas.Left=\"0\" Canvas.Top=\"0\"><Canvas.RenderTransform><TranslateTransform X=\"0\" Y=\"0\"/></Canvas.RenderTransform><Canvas.Resources/><!--Unknown tag: metadata--><!--Unknown tag: sodipodi:namedview--></Canvas></Viewbox>";

                // Any Cod outside 1 to 4, such as 0 or 5, arrives here with the fallback markup.
                // It uses the same Viewbox and 50 by 30 canvas but holds no shapes, so a caller
                // still gets well-formed markup that draws nothing visible.
                return xamlIcon;
            }
        }

    }
}
