using UsSSClientLibrary;

namespace UsProtection
{
    public static class SentinelFunctions
    {
        /// <summary>
        /// Only the licence service knows how long a software licence lasts: it is asked for the
        /// product's licence, and its code is returned (0 while the licence lasts, else the reason it
        /// does not).
        /// </summary>
        public static int CheckLicenceDuration(int productId)
        {
            int licenseId = 0;
            return UsSentinelServiceClientProxy.getDefaultSentinelService().getLicenseId(productId, ref licenseId);
        }
    }
}
