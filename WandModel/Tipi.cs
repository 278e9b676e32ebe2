namespace WandModel
{
    public partial class TipoIva
    {
        /// <summary>
        /// Values of AliquotaIva.TipoIvaId (tipiva_id).
        /// </summary>
        public enum TipoIvaEnum
        {
            Imponibile = 1,
            Esente = 2,
            NonImponibiile = 3,
            Escluso = 4
        }
    }

    /// <summary>
    /// Values of Categoria.CatType (cat_tipo).
    /// </summary>
    public enum CategoriaTypes
    {
        Bollo,
        Ricambi,
        Riparazioni,
        Manodopera_Collisione,
        Manodopera_Meccanica
    }
}

namespace Oltre3dNative
{
    /// <summary>
    /// Document super-types of the native program (doc_super_tipo).
    /// </summary>
    public enum STipoDoc
    {
        Ricevuta = 2,
        Fattura = 3,
        Ordinario = 4
    }
}
