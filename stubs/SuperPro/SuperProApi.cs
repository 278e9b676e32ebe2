// STAND-IN (stubs/SuperPro): replaces the SafeNet Sentinel SuperPro hardware key, its vendor client
// library and the Sentinel protection servers of the network, which can't be had here. No key is
// attached to this machine and no protection server answers on the network, so every search ends
// with "key not found"; nothing here can be set to find one.
using System;

namespace SuperPro
{
    public enum SuperProStatus
    {
        Success = 0,
        /// <summary>Call on a packet not initialized, not contacted or already released.</summary>
        InvalidPacket,
        /// <summary>No protection server answers at the contact host.</summary>
        ServerNotFound,
        /// <summary>No key found.</summary>
        UnitNotFound,
        /// <summary>Key found, but every licence it grants is in use.</summary>
        NoLicenseAvailable
    }

    /// <summary>
    /// State of one conversation with the key: initialized, contact host, key found.
    /// </summary>
    public sealed class SuperProPacket
    {
        internal bool Initialized;
        internal string ContactHost;
        internal bool UnitFound;
    }

    public static class SuperProApi
    {
        /// <summary>Contact host that means the key attached to this machine (no network).</summary>
        public const string LocalHostName = "no-net";

        public static SuperProStatus Initialize(SuperProPacket packet)
        {
            if (packet == null)
            {
                return SuperProStatus.InvalidPacket;
            }
            packet.Initialized = true;
            packet.ContactHost = null;
            packet.UnitFound = false;
            return SuperProStatus.Success;
        }

        public static SuperProStatus SetContactServer(SuperProPacket packet, string hostName)
        {
            if (packet == null || !packet.Initialized)
            {
                return SuperProStatus.InvalidPacket;
            }
            // Only this machine's own driver answers; no protection server runs on the network.
            if (!IsLocalHost(hostName))
            {
                return SuperProStatus.ServerNotFound;
            }
            packet.ContactHost = hostName;
            return SuperProStatus.Success;
        }

        public static SuperProStatus FindFirstUnit(SuperProPacket packet)
        {
            if (packet == null || !packet.Initialized || packet.ContactHost == null)
            {
                return SuperProStatus.InvalidPacket;
            }
            // No key is attached to this machine.
            packet.UnitFound = false;
            return SuperProStatus.UnitNotFound;
        }

        public static SuperProStatus GetSerialNumber(SuperProPacket packet, out int serialNumber)
        {
            serialNumber = 0;
            return CheckUnit(packet);
        }

        public static SuperProStatus Read(SuperProPacket packet, int cell, out ushort value)
        {
            value = 0;
            return CheckUnit(packet);
        }

        public static SuperProStatus Write(SuperProPacket packet, int cell, ushort value)
        {
            return CheckUnit(packet);
        }

        public static SuperProStatus Cleanup(SuperProPacket packet)
        {
            if (packet == null || !packet.Initialized)
            {
                return SuperProStatus.InvalidPacket;
            }
            packet.Initialized = false;
            packet.ContactHost = null;
            packet.UnitFound = false;
            return SuperProStatus.Success;
        }

        /// <summary>
        /// Protection servers that answer on the local network: none.
        /// </summary>
        public static SuperProStatus EnumServers(out string[] hostNames)
        {
            hostNames = new string[0];
            return SuperProStatus.Success;
        }

        private static SuperProStatus CheckUnit(SuperProPacket packet)
        {
            if (packet == null || !packet.Initialized || packet.ContactHost == null)
            {
                return SuperProStatus.InvalidPacket;
            }
            return packet.UnitFound ? SuperProStatus.Success : SuperProStatus.UnitNotFound;
        }

        private static bool IsLocalHost(string hostName)
        {
            return hostName == LocalHostName ||
                   string.Equals(hostName, "localhost", StringComparison.OrdinalIgnoreCase) ||
                   hostName == "127.0.0.1" ||
                   string.Equals(hostName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
