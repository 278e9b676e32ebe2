using PrisaNix.Views;
using System.Windows;
using WandModel;
using PrisaNix.Models;
using LinqKit;

namespace PrisaNix.ViewModels
{
    public partial class FattureCollectionViewResources : ResourceDictionary
    {
    }
}
