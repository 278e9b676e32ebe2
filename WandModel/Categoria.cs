using System.Linq;

namespace WandModel
{
    public partial class Categoria
    {
        /// <summary>
        /// The category of a kind (cat_tipo); null when there is none.
        /// </summary>
        public static Categoria FindCategoria(WandEfEntities entities, CategoriaTypes tipo)
        {
            return entities.Set<Categoria>().Where(c => c.CatType == tipo).FirstOrDefault();
        }
    }
}
