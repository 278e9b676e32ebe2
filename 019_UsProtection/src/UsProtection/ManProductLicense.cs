namespace UsProtection
{
    /// <summary>
    /// What a key reports for one product at the time it was asked.
    /// </summary>
    public class ManProductLicense
    {
        public ManProductLicense(int productId, bool exists, bool disabled, bool expired, bool readOnly, uint modules)
        {
            ProductId = productId;
            Exists = exists;
            Disabled = disabled;
            Expired = expired;
            ReadOnly = readOnly;
            Modules = modules;
        }

        public int ProductId { get; }

        public bool Exists { get; }

        public bool Disabled { get; }

        public bool Expired { get; }

        public bool ReadOnly { get; }

        /// <summary>
        /// Module and add-on product bits (Module1.getModuleBit / getProductBit).
        /// </summary>
        public uint Modules { get; }
    }
}
