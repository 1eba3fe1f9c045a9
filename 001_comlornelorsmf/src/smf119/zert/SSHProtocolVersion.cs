/*
 * Holds the SSHProtocolVersionAttr code marker and SSHProtocolVersions, which maps
 * SSHProtocolVersion members to their codes and back. On first use, the runtime runs the static
 * constructor, which builds both dictionaries from each member's marker. GetDataValue then reads
 * from member to code, and value reads from code to member.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class SSHProtocolVersionAttr : Attribute
    {
        internal SSHProtocolVersionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class SSHProtocolVersions
    {
        private static Dictionary<SSHProtocolVersion, SSHProtocolVersionAttr> attributes;
        private static Dictionary<int, SSHProtocolVersion> valueMap;

        static SSHProtocolVersions()
        {
            attributes = new Dictionary<SSHProtocolVersion, SSHProtocolVersionAttr>();
            valueMap = new Dictionary<int, SSHProtocolVersion>();

            foreach (SSHProtocolVersion testEnum in Enum.GetValues(typeof(SSHProtocolVersion)))
            {
                var info = typeof(SSHProtocolVersion).GetField(Enum.GetName(typeof(SSHProtocolVersion), testEnum));
                SSHProtocolVersionAttr attr = (SSHProtocolVersionAttr)Attribute.GetCustomAttribute(info, typeof(SSHProtocolVersionAttr));
                attributes.Add(testEnum, attr);
                // Uses the indexer rather than Add, so a code found twice does not throw but keeps
                // the member seen last.
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this SSHProtocolVersion enumValue)
        {
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns null for null; otherwise it returns the mapped member, or, for unmapped codes,
        /// null when the code is 0 and NOT_DEFINED when it is not.
        /// </summary>
        public static SSHProtocolVersion? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            SSHProtocolVersion result;
            if (SSHProtocolVersions.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }

            else
            {
                return SSHProtocolVersion.NOT_DEFINED;
            }
        }
    }
}
