using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Raw SSH authentication method codes. NOT_DEFINED shares 0 with SSH_AUTH_METHOD_NONE.
    /// </summary>
    public enum SSHAuthMethod : int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// SSH authentication not supported or not used: none
        /// </summary>
        SSH_AUTH_METHOD_NONE = 0,

        /// <summary>
        /// SSH authentication method password
        /// </summary>
        SSH_AUTH_METHOD_PASSWORD = 1,

        /// <summary>
        /// SSH authentication method host: hostbased
        /// </summary>
        SSH_AUTH_METHOD_HOST = 2,

        /// <summary>
        /// SSH authentication method publickey
        /// </summary>
        SSH_AUTH_METHOD_PUBLICKEY = 3
    }

    public static class SSHAuthMethodExtension
    {
        static Dictionary<int, SSHAuthMethod> map;

        /// <summary>
        /// Fills the lookup once from every member, keyed by numeric value.
        /// </summary>
        static SSHAuthMethodExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, SSHAuthMethod>();
            foreach (SSHAuthMethod e in Enum.GetValues(typeof(SSHAuthMethod)))
            {
                map[(int)e] = e;
            }
        }

        /// <summary>
        /// Unlisted numbers return NOT_DEFINED, which is numerically the same as
        /// SSH_AUTH_METHOD_NONE.
        /// </summary>
        public static SSHAuthMethod asSSHAuthMethod(this int value)
        {
            SSHAuthMethod e;
            if (map.TryGetValue(value, out e))
                return e;
            return SSHAuthMethod.NOT_DEFINED;
        }

        /// <summary>
        /// A null input returns null, so an absent field differs from the value none.
        /// </summary>
        public static SSHAuthMethod? asSSHAuthMethod(this int? value)
        {
            if (!value.HasValue) return null;
            SSHAuthMethod e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return SSHAuthMethod.NOT_DEFINED;
        }
    }
}
