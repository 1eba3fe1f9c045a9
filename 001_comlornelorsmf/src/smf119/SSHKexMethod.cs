/*
 * Turns integer SSH key exchange codes into SSHKexMethod members via a dictionary built once from
 * the enum's values. Codes other than 1, 2 and 3 give NOT_DEFINED, and a null int? is passed
 * through as null.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public enum SSHKexMethod :int
    {
        NOT_DEFINED = 0,

        /// <summary>
        /// SSH-DH-GRP1-SHA1
        /// </summary>
        SSH_DH_GRP1_SHA1 = 1,

        /// <summary>
        /// SSH-DH-GRP14-SHA1
        /// </summary>
        SSH_DH_GRP14_SHA1 = 2,

        /// <summary>
        /// RSA, SSH
        /// </summary>
        SSH_RSA = 3
    }

    public static class SSHKexMethodExtension
    {
        static Dictionary<int, SSHKexMethod> map;

        static SSHKexMethodExtension()
        {
            //  populate dictionary from enum
            map = new Dictionary<int, SSHKexMethod>();
            foreach (SSHKexMethod e in Enum.GetValues(typeof(SSHKexMethod)))
            {
                // Add throws if two members share a value, which would make the static constructor
                // fail; the four values are distinct.
                map.Add((int)e, e);
            }
        }

        public static SSHKexMethod asSSHKexMethod(this int value)
        {
            SSHKexMethod e;
            if (map.TryGetValue(value, out e))
                return e;
            return SSHKexMethod.NOT_DEFINED;
        }

        /// <summary>
        /// Once a value is present, this behaves the same as the int overload.
        /// </summary>
        public static SSHKexMethod? asSSHKexMethod(this int? value)
        {
            if (!value.HasValue) return null;
            SSHKexMethod e;
            if (map.TryGetValue(value.Value, out e))
                return e;
            return SSHKexMethod.NOT_DEFINED;
        }
    }
}
