namespace WandModel
{
    /// <summary>
    /// A link between a record of the shop (internalId) and the same record in an external
    /// program (externalId), with the imports and exports made through it (IO).
    /// </summary>
    public partial class TrascodificaSoftwareEsterno
    {
        /// <summary>
        /// What is linked (tiptra_id).
        /// </summary>
        public enum TipiTrascodifica
        {
            Pratica = 1,
            Foto
        }

        /// <summary>
        /// The external program (se_id).
        /// </summary>
        public enum SoftwareEsterno
        {
            Oxygen = 1
        }
    }

    public partial class IOSoftwareEsterno
    {
        /// <summary>
        /// Direction of a transfer (iose_io).
        /// </summary>
        public enum IOType
        {
            Import,
            Export
        }
    }
}
