namespace WandModel
{
    public partial class Immagine
    {
        /// <summary>
        /// An attached document with no name, description, format, date or content yet.
        /// </summary>
        public void Init()
        {
            img_nome = img_descr = img_formato = string.Empty;
            img_data_imp = null;
            img_data = null;
        }
    }
}
