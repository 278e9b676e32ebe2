/*
 * Declares a licence-query contract, an abstract base that restates it, and two partial sentinel
 * classes. Each sentinel holds an unmanaged pointer that starts null and calls DestroySentinel
 * when disposed with disposing set. UsManSoftwareSentinel subscribes and unsubscribes through the
 * default sentinel service proxy. After a successful subscribe it checks the licence duration.
 * ManSuperProSentinel hands out one lazily created shared instance. Four message-carrying
 * exception types and a ProductId enum complete the file.
 */
using System;
using System.Runtime.InteropServices;
using UsSSClientLibrary;

namespace UsProtection
{
    public abstract class ManSentinel : IManSentinel
    {
        public abstract ManProductLicense getLicense(int ProductId);

        /// <summary>
        /// U1 marshals the bool return as a single byte, matching the one-byte boolean used across
        /// the interop boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool licenseExists(int ProductId);

        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool licenseDisabled(int ProductId);

        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool licenseExpired(int ProductId);

        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool licenseReadOnly(int ProductId);

        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool moduleExists(int ProductId, int ModuleId);

        public abstract int getId();

        public abstract uint getModules(int ProductId);

        public abstract DateTime getLastRun();

        public abstract void read(string sHostName);

        public abstract void read();

        public abstract int SubscribeLicense(int productId, string fiscalId);

        public abstract int UnsubscribeLicense(int productId);
    }

    public partial class UsManSoftwareSentinel : ManSentinel, IDisposable
    {
        /// <summary>
        /// Raw unmanaged pointer; only Dispose(true) releases it, by calling DestroySentinel.
        /// </summary>
        unsafe UsSoftwareSentinel * sentinel = null;
        
        /// <summary>
        /// The subscribe result decides the return value: 0 runs CheckLicenceDuration and returns
        /// its result. The codes 102–105 and 109–113 come back unchanged. Any other code, for
        /// example 106, falls out of the switch and becomes 0.
        /// </summary>
        public override int SubscribeLicense(int productId, string fiscalId)
        {
            int result = UsSentinelServiceClientProxy.getDefaultSentinelService().Subscribe(productId, fiscalId);

            switch (result)
            {
                case 0:
                {
                    int checkReturn = SentinelFunctions.CheckLicenceDuration(productId);

                    // Keeps this instance reachable until the service and duration calls have
                    // finished.
                    GC.KeepAlive(this);
                    return checkReturn;
                }

                case 102:
                case 103:
                case 104:
                case 105:
                case 109:
                case 110:
                case 111:
                case 112:
                case 113:
                    GC.KeepAlive(this);
                    return result;
            }
            return 0;
        }

        /// <summary>
        /// Passes the service's result straight through, with no remapping like SubscribeLicense
        /// does.
        /// </summary>
        public override int UnsubscribeLicense(int productId)
        {
            return UsSentinelServiceClientProxy.getDefaultSentinelService().Unsubscribe(productId);
        }

        /// <summary>
        /// When disposing is false, nothing runs, so the unmanaged sentinel is freed only on an
        /// explicit Dispose().
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroySentinel();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime no finalization is needed, since cleanup has just run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Stores the message a second time in m_sWhat so What() returns the same text as Message.
    /// </summary>
    public class ManSentinelException : Exception
    {
        private string m_sWhat;

        public ManSentinelException(string SMessage) : base(SMessage)
        {
            this.m_sWhat = SMessage;
        }

        public string What()
        {
            return this.m_sWhat;
        }
    }

    /// <summary>
    /// Same shape as ManSentinelException; callers tell the cases apart only by the caught type.
    /// </summary>
    public class ManSentinelNotFoundException : Exception
    {
        private string m_sWhat;

        public ManSentinelNotFoundException(string SMessage) : base(SMessage)
        {
            this.m_sWhat = SMessage;
        }

        public string What()
        {
            return this.m_sWhat;
        }
    }

    public class ManSentinelLicenseNotFoundException : Exception
    {
        private string m_sWhat;

        public ManSentinelLicenseNotFoundException(string SMessage) : base(SMessage)
        {
            this.m_sWhat = SMessage;
        }

        public string What()
        {
            return this.m_sWhat;
        }
    }

    public class ManSentinelLicenseCorruptedException : Exception
    {
        private string m_sWhat;

        public ManSentinelLicenseCorruptedException(string SMessage) : base(SMessage)
        {
            this.m_sWhat = SMessage;
        }

        public string What()
        {
            return this.m_sWhat;
        }
    }

    public partial class ManSuperProSentinel : ManSentinel, IDisposable
    {
        unsafe SuperProSentinel * sentinel = null;

        static ManSuperProSentinel ManSentinel = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same object on later calls. The
        /// static field starts null.
        /// </summary>
        public static ManSuperProSentinel getInstance()
        {
            if (ManSentinel == null)
            {
                ManSentinel = new ManSuperProSentinel();
            }
            return ManSentinel;
        }

        /// <summary>
        /// Returns 0 without touching the unmanaged sentinel or any service.
        /// </summary>
        public override int UnsubscribeLicense(int productId)
        {
            return 0;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DestroySentinel();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
namespace UsProtection
{
	public class SoftProt
	{
		public SoftProt()
		{
		}
	}
}
/// <summary>
/// Declared outside any namespace, while the sentinel methods take int, so callers cast, for
/// example (int)ProductId.Jigo gives 9.
/// </summary>
public enum ProductId
{
	Oltre3d = 0,
	TouchFlow = 1,
	PaintPro = 2,
	Oltre3dCinquestelle = 3,
	ProTech = 4,
	CarGest = 5,
	Evsavex = 6,
	TouchFlowManager = 7,
	Collect = 8,
	Jigo = 9,
	Anonymous = 10,
	Cardinalita = 11
}
namespace UsProtection
{
	/// <summary>
	/// Shared contract for both sentinel kinds; every query is keyed by an int product id.
	/// </summary>
	public interface IManSentinel
	{
		ManProductLicense getLicense(int ProductId);
		
		[return: MarshalAs(UnmanagedType.U1)]
		bool licenseExists(int ProductId);

		[return: MarshalAs(UnmanagedType.U1)]
		bool licenseDisabled(int ProductId);

		[return: MarshalAs(UnmanagedType.U1)]
		bool licenseExpired(int ProductId);

		[return: MarshalAs(UnmanagedType.U1)]
		bool licenseReadOnly(int ProductId);

		[return: MarshalAs(UnmanagedType.U1)]
		bool moduleExists(int ProductId, int ModuleId);

		int getId();

		uint getModules(int ProductId);

		DateTime getLastRun();

		/// <summary>
		/// Overload taking a host name; the parameterless read() below is the other form.
		/// </summary>
		void read(string sHostName);

		void read();

		int SubscribeLicense(int productId, string fiscalId);

		int UnsubscribeLicense(int productId);
	}
}
