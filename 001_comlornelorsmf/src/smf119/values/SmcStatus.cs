using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    /// <summary>
    /// Record codes for SMC status. Many codes have two names, the second declared as an alias of
    /// the first (X = Y). An alias shares the first name's underlying value, and implicit numbering
    /// carries on from there.
    /// </summary>
    public enum SmcStatus
    {
        [SmcStatusAttr(-1)] NOT_DEFINED,
        [SmcStatusAttr(0)] SMC_STATUS_OK,
        /// <summary>
        /// Because of the alias, SMC_OK == SMC_STATUS_OK as enum values, so either name gives code
        /// 0.
        /// </summary>
        [SmcStatusAttr(0)] SMC_OK = SMC_STATUS_OK,
        [SmcStatusAttr(20001)] SMC_STATUS_INVALID_PARMS,
        [SmcStatusAttr(20001)] SMC_INVALID_PARMS = SMC_STATUS_INVALID_PARMS,
        [SmcStatusAttr(20002)] SMC_INTERNAL_ERROR,
        [SmcStatusAttr(20002)] SMC_STATUS_INTERNAL_ERROR = SMC_INTERNAL_ERROR,
        [SmcStatusAttr(20003)] SMC_STATUS_DAEMON_SHUTTING_DOWN,
        [SmcStatusAttr(20003)] SMC_DAEMON_SHUTTING_DOWN = SMC_STATUS_DAEMON_SHUTTING_DOWN,
        [SmcStatusAttr(20004)] SMC_STATUS_DAEMON_NOT_AVAILABLE,
        [SmcStatusAttr(20004)] SMC_DAEMON_NOT_AVAILABLE = SMC_STATUS_DAEMON_NOT_AVAILABLE,
        [SmcStatusAttr(20005)] SMC_PASSWORD_EXPIRED,
        [SmcStatusAttr(20006)] SMC_NEW_PASSWORD_INVALID,
        [SmcStatusAttr(20006)] SMC_STATUS_NEW_PASSWORD_INVALID = SMC_NEW_PASSWORD_INVALID,
        [SmcStatusAttr(20007)] SMC_STATUS_PASSWORD_CHAGNED,
        [SmcStatusAttr(20007)] SMC_PASSWORD_CHAGNED = SMC_STATUS_PASSWORD_CHAGNED,
        [SmcStatusAttr(20008)] SMC_STATUS_PASSWORD_PHRASE_CHANGED,
        [SmcStatusAttr(20008)] SMC_PASSWORD_PHRASE_CHANGED = SMC_STATUS_PASSWORD_PHRASE_CHANGED,
        [SmcStatusAttr(20009)] SMC_STATUS_UNSUPPORTED_PARM,
        [SmcStatusAttr(20009)] SMC_UNSUPPORTED_PARM = SMC_STATUS_UNSUPPORTED_PARM,
        [SmcStatusAttr(20010)] SMC_STATUS_NO_CREDENTIALS,
        [SmcStatusAttr(20010)] SMC_NO_CREDENTIALS = SMC_STATUS_NO_CREDENTIALS,
        [SmcStatusAttr(20011)] SMC_STATUS_NO_VALID_TKT,
        [SmcStatusAttr(20011)] SMC_NO_VALID_TKT = SMC_STATUS_NO_VALID_TKT,
        [SmcStatusAttr(20012)] SMC_STATUS_NO_AUTH_STEP,
        [SmcStatusAttr(20012)] SMC_NO_AUTH_STEP = SMC_STATUS_NO_AUTH_STEP,
        [SmcStatusAttr(20013)] SMC_STATUS_TOO_MANY_CONNECTIONS,
        [SmcStatusAttr(20013)] SMC_TOO_MANY_CONNECTIONS = SMC_STATUS_TOO_MANY_CONNECTIONS,
        [SmcStatusAttr(20014)] SMC_USER_NOT_LOGGED_IN,
        [SmcStatusAttr(20015)] SMC_IC_NOT_CONFIGURED,
        [SmcStatusAttr(20016)] SMC_INVALID_STATE,
        /// <summary>
        /// There is no member for 20017, so that code comes back as NOT_DEFINED.
        /// </summary>
        [SmcStatusAttr(20018)] SMC_NOT_PRIMED,
        [SmcStatusAttr(20019)] SMC_DAEMON_LOW_LEVEL,
        [SmcStatusAttr(20020)] SMC_DAEMON_NOT_COMPATIBLE,
        [SmcStatusAttr(20021)] SMC_PWTOKEN_INVALID,
        [SmcStatusAttr(20022)] SMC_USER_NOT_A_SUDOER,
        [SmcStatusAttr(25001)] SMC_CONNECTION_FAILURE,
        [SmcStatusAttr(25001)] SMC_STATUS_CONNECTION_FAILURE = SMC_CONNECTION_FAILURE,
        [SmcStatusAttr(25002)] SMC_STATUS_RECV_SET_TO_ZERO,
        [SmcStatusAttr(25002)] SMC_RECV_SET_TO_ZERO = SMC_STATUS_RECV_SET_TO_ZERO,
        [SmcStatusAttr(25003)] SMC_CONNECTION_NOT_FOUND,
        [SmcStatusAttr(25003)] SMC_STATUS_CONNECTION_NOT_FOUND = SMC_CONNECTION_NOT_FOUND,
        [SmcStatusAttr(25004)] SMC_SERVICE_TERMINATING,
        [SmcStatusAttr(25004)] SMC_STATUS_SERVICE_TERMINATING = SMC_SERVICE_TERMINATING,
        [SmcStatusAttr(30001)] SMC_NOT_AUTHORIZED,
        [SmcStatusAttr(30001)] SMC_STATUS_NOT_AUTHORIZED = SMC_NOT_AUTHORIZED,
        [SmcStatusAttr(30002)] SMC_UID_SWITCH_FAILURE,
        [SmcStatusAttr(30002)] SMC_STATUS_UID_SWITCH_FAILURE = SMC_UID_SWITCH_FAILURE
    }

    /// <summary>
    /// Lookup between SmcStatus members and record codes. It is built the same way as the other
    /// lookups but copes with alias members.
    /// </summary>
    public static class SmcStatuss
    {
        private static Dictionary<SmcStatus, SmcStatusAttr> attributes;
        private static Dictionary<int, SmcStatus> valueMap;
        /// <summary>
        /// Enum.GetValues can list an aliased value once per name. Both entries then resolve to the
        /// same member and the same attribute code.
        /// </summary>
        static SmcStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<SmcStatus, SmcStatusAttr>();
            valueMap = new Dictionary<int, SmcStatus>();
            foreach (SmcStatus e in Enum.GetValues(typeof(SmcStatus)))
            {
                // For an aliased value, Enum.GetName returns one of its names and which one is not
                // specified. The attribute read here is therefore only reliable while both names
                // carry the same code.
                System.Reflection.MemberInfo info = typeof(SmcStatus).GetField(Enum.GetName(typeof(SmcStatus), e));
                SmcStatusAttr attr = (SmcStatusAttr)Attribute.GetCustomAttribute(info, typeof(SmcStatusAttr));

                // The indexer is used instead of Add because alias members repeat the same key.
                // Add would throw and break type initialization.
                attributes[e] = attr;
                // Aliases write the same code twice. The code maps to one name of the pair, and
                // since both are equal as enum values this makes no difference.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this SmcStatus enumValue)
        {
            // Record code, not underlying number. For example, SMC_STATUS_OK has underlying value
            // 1 but code 0.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static SmcStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            SmcStatus result;
            // Code 0 has a member, so 0 returns SMC_STATUS_OK rather than null. Unlisted codes
            // such as 20017 return NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return SmcStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class SmcStatusAttr : Attribute
    {
        internal SmcStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
}
