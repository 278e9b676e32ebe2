namespace PrisaNix.ViewModels
{
    using System.Windows;

    /// <summary>
    /// Interaction logic for SchedeContabiliCollectionViewResources.xaml
    /// </summary>
    public class SchedeContabiliCollectionViewResources : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedeContabiliCollectionViewResources"/> class.
        /// </summary>
        public SchedeContabiliCollectionViewResources()
        {
        }
    }
}
