namespace WandModel
{
    public partial class Conto
    {
        /// <summary>
        /// The account's ledger (mastro), as mas_id.
        /// </summary>
        public int? IdMastro
        {
            get { return mas_id; }
            set { mas_id = value; }
        }
    }
}
