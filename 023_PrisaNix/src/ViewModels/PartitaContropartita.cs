/*
 * Pairs a partita PrimaNotaMovimento with its contropartita and holds a Partita for each side.
 */
using WandModel;

namespace PrisaNix.ViewModels
{
    public class PartitaContropartita
    {
        public PrimaNotaMovimento partita { get; set; }
        public PrimaNotaMovimento contropartita { get; set; }

        public Partita partitaPartita { get; set; }
        public Partita partitaContropartita { get; set; }
        /// <summary>
        /// Gives partitaPartita when non-null, else partitaContropartita, which may also be null.
        /// </summary>
        public Partita partitaPartitaOContropartita => partitaPartita ?? partitaContropartita;
    }
}
