namespace UsProtection
{
    /// <summary>
    /// What a key reports for one product at the time it was asked.
    /// </summary>
    public class ManProductLicense
    {
        public ManProductLicense(bool exists, bool disabled, bool expired)
        {
            Exists = exists;
            Disabled = disabled;
            Expired = expired;
        }

        public bool Exists { get; }

        public bool Disabled { get; }

        public bool Expired { get; }
    }
}
