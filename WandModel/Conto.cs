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

namespace WandModel
{
    /// <summary>
    /// The account tables an account is chosen from; the value is the letter of the table: C
    /// customers, F suppliers, T standard accounts (the names are those of the different windows).
    /// </summary>
    public enum TypeCountTableEnum
    {
        Cliente = 'C',
        Fornitore = 'F',
        Conto = 'T',
        Clienti = 'C',
        Fornitori = 'F',
        StandardAccounts = 'T',
        All = 'T',
        Clients = 'C',
        Providers = 'F'
    }

    /// <summary>
    /// Values of Conto.IdTipoConto (cnt_tipcnt_id): 1 standard account, 2 customers' accounts,
    /// 3 suppliers' accounts.
    /// </summary>
    public enum TipiContoEnum
    {
        Conto = 1,
        Cliente = 2,
        Fornitore = 3,
        Clientitipico = 2,
        Fornitoritipico = 3
    }
}

namespace WandModel
{
    /// <summary>An account table offered in a choice list.</summary>
    public class AccountTable
    {
        public TypeCountTableEnum enumValue { get; set; }
    }
}
