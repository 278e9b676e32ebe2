namespace WandModel
{
    public partial class Fotografia
    {
        /// <summary>
        /// A photo with no name, description, format or picture yet.
        /// </summary>
        public void Init()
        {
            nome = descrizione = formato = string.Empty;
            bytes = null;
        }
    }
}
