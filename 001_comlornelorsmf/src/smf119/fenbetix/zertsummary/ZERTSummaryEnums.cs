/*
 * Maps integer codes to named enum members for the IPSec, SSH, TLS, key, time and source fields,
 * and back again. Each enum is paired with a field-only attribute that holds the raw data value
 * and a static helper class. The helper's static constructor reads those attributes by reflection
 * into two dictionaries, one from member to attribute and one from integer to member. GetDataValue
 * turns a member back into its integer, and value(int?) turns an integer into a nullable member.
 * In value, zero with no matching member and a missing input both give null, and any other
 * unmatched code gives NOT_DEFINED.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
    /// <summary>
    /// The two sentinels at the far ends of the int range carry no attribute, so the helper's maps
    /// never contain them; only the attributed members can be produced from or turned into data
    /// values.
    /// </summary>
    public enum IPSecAuthProto : int
    {
        /// <summary>
        /// Returned by IPSecAuthProtos.value for a nonzero code with no attributed member, e.g.
        /// value(3) gives NOT_DEFINED here.
        /// </summary>
        NOT_DEFINED = int.MinValue,
        /// <summary>
        /// No path in the helper below ever returns this member, and GetDataValue cannot convert it
        /// because it has no attribute entry.
        /// </summary>
        BLANK_DEFAULT = int.MaxValue,
        /// <summary>
        /// Lookups use the attribute argument, not the member's own numeric value; here the two are
        /// equal, so a change to one must be made to the other.
        /// </summary>
        [IPSecAuthProtoAttr(1)] AH = 1,
        [IPSecAuthProtoAttr(2)] ESP = 2
    }

    public static class IPSecAuthProtos
    {
        /// <summary>
        /// Filled once by the static constructor and read by GetDataValue; it has entries only for
        /// members that carry the attribute.
        /// </summary>
        private static Dictionary<IPSecAuthProto, IPSecAuthProtoAttr> attributes = new Dictionary<IPSecAuthProto, IPSecAuthProtoAttr>();
        /// <summary>
        /// Reverse map used by value(int?); it is keyed by the attribute's value, so it decides
        /// which raw codes are recognised.
        /// </summary>
        private static Dictionary<int, IPSecAuthProto> valueMap = new Dictionary<int, IPSecAuthProto>();
        /// <summary>
        /// The runtime runs this once, before the first use of the class, so both maps are complete
        /// before GetDataValue or value can read them.
        /// </summary>
        static IPSecAuthProtos()
        {
            // Enum.GetValues yields the two sentinels as well; they fall out at the null-attribute
            // check below.
            foreach (IPSecAuthProto value in Enum.GetValues(typeof(IPSecAuthProto)))
            {
                // Reflection needs the FieldInfo of the member, found by its name, because the
                // attribute is attached to the enum field and not to the value.
                var f = typeof(IPSecAuthProto).GetField(Enum.GetName(typeof(IPSecAuthProto), value));
                IPSecAuthProtoAttr a = (IPSecAuthProtoAttr)Attribute.GetCustomAttribute(f, typeof(IPSecAuthProtoAttr));
                // Members without the attribute, such as NOT_DEFINED and BLANK_DEFAULT, are
                // skipped so they stay out of both maps.
                if (a == null) continue;
                attributes.Add(value, a);
                // The indexer is used here rather than Add, so if two members ever carried the
                // same data value the later one would replace the earlier without an exception.
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this IPSecAuthProto enumValue)
        {
            // The dictionary indexer throws KeyNotFoundException for NOT_DEFINED or BLANK_DEFAULT,
            // since neither was added; callers must pass an attributed member. For example, ESP
            // gives 2.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static IPSecAuthProto? value(int? dataValue)
        {
            // A missing input maps to a missing result, before any cast of the nullable is
            // attempted.
            if (!dataValue.HasValue) return null;
            IPSecAuthProto returnValue;
            // HasValue was checked above, so this explicit cast cannot fail; a code of 1 gives AH
            // and 2 gives ESP.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            // Zero has no member here, so it is reported as null like a missing value rather than
            // as NOT_DEFINED.
            if ((int)dataValue == 0) return null;
            // Any other unmatched code, negative or positive, lands here.
            return IPSecAuthProto.NOT_DEFINED;
        }
    }

    /// <summary>
    /// AttributeUsage limits this attribute to fields, which for this file means enum members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    class IPSecDHGroupAttr : Attribute
    {
        /// <summary>
        /// The constructor is internal, so the attribute can only be applied inside this assembly;
        /// the single argument becomes the data value that the helper maps on.
        /// </summary>
        internal IPSecDHGroupAttr(int value)
        {
            this.value = value;
        }

        /// <summary>
        /// Set only by the constructor, so a member's data value cannot change after the attribute
        /// is built.
        /// </summary>
        public int value { get; private set; }
    }

    /// <summary>
    /// The data codes here are not contiguous: 4 and values from 6 to 23 have no member.
    /// </summary>
    public enum IPSecDHGroup : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        /// <summary>
        /// With this mapping, value(2) gives MODP_1024, while value(4) finds nothing and is
        /// nonzero, so it gives NOT_DEFINED.
        /// </summary>
        [IPSecDHGroupAttr(2)] MODP_1024 = 2,
        [IPSecDHGroupAttr(3)] MODP_1536 = 3,
        [IPSecDHGroupAttr(5)] MODP_3072 = 5,
        /// <summary>
        /// The largest code is 24, so value(25) or higher also yields NOT_DEFINED.
        /// </summary>
        [IPSecDHGroupAttr(24)] MODP_3072_256BIT = 24
    }

    public static class IPSecDHGroups
    {
        private static Dictionary<IPSecDHGroup, IPSecDHGroupAttr> attributes = new Dictionary<IPSecDHGroup, IPSecDHGroupAttr>();
        private static Dictionary<int, IPSecDHGroup> valueMap = new Dictionary<int, IPSecDHGroup>();
        /// <summary>
        /// The reflection pass mirrors the one for IPSecAuthProtos: one map per direction, filled
        /// only from attributed fields.
        /// </summary>
        static IPSecDHGroups()
        {
            foreach (IPSecDHGroup value in Enum.GetValues(typeof(IPSecDHGroup)))
            {
                var f = typeof(IPSecDHGroup).GetField(Enum.GetName(typeof(IPSecDHGroup), value));
                IPSecDHGroupAttr a = (IPSecDHGroupAttr)Attribute.GetCustomAttribute(f, typeof(IPSecDHGroupAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this IPSecDHGroup enumValue)
        {
            // Throws KeyNotFoundException for the two sentinels; MODP_3072_256BIT gives 24.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static IPSecDHGroup? value(int? dataValue)
        {
            // A null input stays null, so callers can pass an absent field straight through.
            if (!dataValue.HasValue) return null;
            IPSecDHGroup returnValue;
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            // Zero has no member in this enum, so value(0) returns null rather than NOT_DEFINED.
            if ((int)dataValue == 0) return null;
            return IPSecDHGroup.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class IPSecEncapsulationModeAttr : Attribute
    {
        internal IPSecEncapsulationModeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Two attributed members with codes 1 and 2; every other code is either null (zero) or
    /// NOT_DEFINED in value.
    /// </summary>
    public enum IPSecEncapsulationMode : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [IPSecEncapsulationModeAttr(1)] TUNNEL = 1,
        [IPSecEncapsulationModeAttr(2)] TRANSPORT = 2
    }

    public static class IPSecEncapsulationModes
    {
        private static Dictionary<IPSecEncapsulationMode, IPSecEncapsulationModeAttr> attributes = new Dictionary<IPSecEncapsulationMode, IPSecEncapsulationModeAttr>();
        private static Dictionary<int, IPSecEncapsulationMode> valueMap = new Dictionary<int, IPSecEncapsulationMode>();
        /// <summary>
        /// Runs once before the first access to IPSecEncapsulationModes, so the maps cannot be read
        /// half-filled.
        /// </summary>
        static IPSecEncapsulationModes()
        {
            foreach (IPSecEncapsulationMode value in Enum.GetValues(typeof(IPSecEncapsulationMode)))
            {
                var f = typeof(IPSecEncapsulationMode).GetField(Enum.GetName(typeof(IPSecEncapsulationMode), value));
                IPSecEncapsulationModeAttr a = (IPSecEncapsulationModeAttr)Attribute.GetCustomAttribute(f, typeof(IPSecEncapsulationModeAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this IPSecEncapsulationMode enumValue)
        {
            // TRANSPORT gives 2; a sentinel has no entry and makes the indexer throw.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static IPSecEncapsulationMode? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            IPSecEncapsulationMode returnValue;
            // value(1) finds TUNNEL in the reverse map and returns before the zero check.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // For example, value(3) gives NOT_DEFINED, since 3 is neither mapped nor zero.
            return IPSecEncapsulationMode.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class IPSecPseudoRandFuncAttr : Attribute
    {
        internal IPSecPseudoRandFuncAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes 1 to 4 and 69 to 71 are attributed; codes 5 to 68 fall through to NOT_DEFINED in
    /// value.
    /// </summary>
    public enum IPSecPseudoRandFunc : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [IPSecPseudoRandFuncAttr(1)] HMAC_MD5 = 1,
        [IPSecPseudoRandFuncAttr(2)] HMAC_SHA1 = 2,
        [IPSecPseudoRandFuncAttr(3)] AES_CBC = 3,
        [IPSecPseudoRandFuncAttr(4)] DISABLED = 4,
        /// <summary>
        /// The gap from 4 to 69 means value(69) gives HMAC_SHA_256 and value(10) gives NOT_DEFINED.
        /// </summary>
        [IPSecPseudoRandFuncAttr(69)] HMAC_SHA_256 = 69,
        [IPSecPseudoRandFuncAttr(70)] HMAC_SHA_384 = 70,
        [IPSecPseudoRandFuncAttr(71)] HMAC_SHA_512 = 71
    }

    public static class IPSecPseudoRandFuncs
    {
        private static Dictionary<IPSecPseudoRandFunc, IPSecPseudoRandFuncAttr> attributes = new Dictionary<IPSecPseudoRandFunc, IPSecPseudoRandFuncAttr>();
        private static Dictionary<int, IPSecPseudoRandFunc> valueMap = new Dictionary<int, IPSecPseudoRandFunc>();
        /// <summary>
        /// Same reflection pass as the other helpers, applied to IPSecPseudoRandFunc's fields.
        /// </summary>
        static IPSecPseudoRandFuncs()
        {
            foreach (IPSecPseudoRandFunc value in Enum.GetValues(typeof(IPSecPseudoRandFunc)))
            {
                var f = typeof(IPSecPseudoRandFunc).GetField(Enum.GetName(typeof(IPSecPseudoRandFunc), value));
                IPSecPseudoRandFuncAttr a = (IPSecPseudoRandFuncAttr)Attribute.GetCustomAttribute(f, typeof(IPSecPseudoRandFuncAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this IPSecPseudoRandFunc enumValue)
        {
            // HMAC_SHA_512 gives 71; calling this on NOT_DEFINED throws because it was never
            // added.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static IPSecPseudoRandFunc? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            IPSecPseudoRandFunc returnValue;
            // Only the attributed codes are in the map, so this succeeds for 1 to 4 and 69 to 71.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // Reached for any nonzero code outside those two runs.
            return IPSecPseudoRandFunc.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class KeyTypeAttr : Attribute
    {
        internal KeyTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Three attributed codes, 1 to 3; value(0) gives null and value(4) gives NOT_DEFINED.
    /// </summary>
    public enum KeyType : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [KeyTypeAttr(1)] AUTHENTICATION = 1, // KEY_TYPE_AUTH
        [KeyTypeAttr(2)] ENCRYPTION = 2, // KEY_TYPE_ENCR
        [KeyTypeAttr(3)] CERTIFICATE = 3 // KEY_TYPE_CERT
    }

    public static class KeyTypes
    {
        private static Dictionary<KeyType, KeyTypeAttr> attributes = new Dictionary<KeyType, KeyTypeAttr>();
        private static Dictionary<int, KeyType> valueMap = new Dictionary<int, KeyType>();
        /// <summary>
        /// Fills both maps once, before KeyTypes is first used.
        /// </summary>
        static KeyTypes()
        {
            foreach (KeyType value in Enum.GetValues(typeof(KeyType)))
            {
                var f = typeof(KeyType).GetField(Enum.GetName(typeof(KeyType), value));
                KeyTypeAttr a = (KeyTypeAttr)Attribute.GetCustomAttribute(f, typeof(KeyTypeAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this KeyType enumValue)
        {
            // CERTIFICATE gives 3; the two sentinels throw KeyNotFoundException.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static KeyType? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            KeyType returnValue;
            // value(2) returns ENCRYPTION from the reverse map.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            return KeyType.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class MessageAuthAlgorithmAttr : Attribute
    {
        internal MessageAuthAlgorithmAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Unlike the enums above, zero is an attributed member here, so value(0) returns NONE and not
    /// null.
    /// </summary>
    public enum MessageAuthAlgorithm : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        /// <summary>
        /// Because 0 is in the reverse map, TryGetValue succeeds for zero and the zero check in
        /// value is never reached for this enum.
        /// </summary>
        [MessageAuthAlgorithmAttr(0)] NONE = 0,
        [MessageAuthAlgorithmAttr(1)] HMAC_MD5_128_BITS = 1,
        [MessageAuthAlgorithmAttr(2)] HMAC_SHA1 = 2,
        [MessageAuthAlgorithmAttr(3)] HMAC_SHA256_128_BITS = 3,
        [MessageAuthAlgorithmAttr(4)] HMAC_SHA256_192_BITS = 4,
        [MessageAuthAlgorithmAttr(5)] HMAC_SHA256_256_BITS = 5,
        [MessageAuthAlgorithmAttr(6)] HMAC_SHA384_192_BITS = 6,
        [MessageAuthAlgorithmAttr(7)] HMAC_SHA512_256_BITS = 7
    }

    public static class MessageAuthAlgorithms
    {
        private static Dictionary<MessageAuthAlgorithm, MessageAuthAlgorithmAttr> attributes = new Dictionary<MessageAuthAlgorithm, MessageAuthAlgorithmAttr>();
        private static Dictionary<int, MessageAuthAlgorithm> valueMap = new Dictionary<int, MessageAuthAlgorithm>();
        /// <summary>
        /// Same reflection pass; NONE has an attribute, so it enters both maps.
        /// </summary>
        static MessageAuthAlgorithms()
        {
            foreach (MessageAuthAlgorithm value in Enum.GetValues(typeof(MessageAuthAlgorithm)))
            {
                var f = typeof(MessageAuthAlgorithm).GetField(Enum.GetName(typeof(MessageAuthAlgorithm), value));
                MessageAuthAlgorithmAttr a = (MessageAuthAlgorithmAttr)Attribute.GetCustomAttribute(f, typeof(MessageAuthAlgorithmAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this MessageAuthAlgorithm enumValue)
        {
            // NONE gives 0 here, which differs from the null that value returns for unmatched zero
            // in other enums.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static MessageAuthAlgorithm? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            MessageAuthAlgorithm returnValue;
            // Codes 0 to 7 are all attributed, so any of them returns here.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            // Never true for this enum, since zero was already matched above; only codes outside 0
            // to 7 go on.
            if ((int)dataValue == 0) return null;
            // For example, value(8) or value(-1) gives NOT_DEFINED.
            return MessageAuthAlgorithm.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class SignatureMethodAttr : Attribute
    {
        internal SignatureMethodAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Zero is attributed as NONE, so as with MessageAuthAlgorithm, value(0) returns NONE rather
    /// than null.
    /// </summary>
    public enum SignatureMethod : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [SignatureMethodAttr(0)] NONE = 0,
        [SignatureMethodAttr(1)] RSA = 1,
        [SignatureMethodAttr(2)] PRE_SHARED = 2,
        [SignatureMethodAttr(3)] RSA_RECOVERABLE = 3,
        [SignatureMethodAttr(4)] ECDSA = 4
    }

    public static class SignatureMethods
    {
        private static Dictionary<SignatureMethod, SignatureMethodAttr> attributes = new Dictionary<SignatureMethod, SignatureMethodAttr>();
        private static Dictionary<int, SignatureMethod> valueMap = new Dictionary<int, SignatureMethod>();
        /// <summary>
        /// Builds both maps for SignatureMethod once, before first use.
        /// </summary>
        static SignatureMethods()
        {
            foreach (SignatureMethod value in Enum.GetValues(typeof(SignatureMethod)))
            {
                var f = typeof(SignatureMethod).GetField(Enum.GetName(typeof(SignatureMethod), value));
                SignatureMethodAttr a = (SignatureMethodAttr)Attribute.GetCustomAttribute(f, typeof(SignatureMethodAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this SignatureMethod enumValue)
        {
            // ECDSA gives 4; NOT_DEFINED and BLANK_DEFAULT throw because they have no attribute.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static SignatureMethod? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            SignatureMethod returnValue;
            // Codes 0 to 4 all match here, including zero.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // Reached only for codes outside 0 to 4, such as value(5).
            return SignatureMethod.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class SourceAttr : Attribute
    {
        internal SourceAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Zero is attributed as DEFAULT_INTERNAL, so value(0) returns that member and not null.
    /// </summary>
    public enum Source : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        /// <summary>
        /// This member makes the zero branch in Sources.value unreachable, because the map lookup
        /// finds 0 first.
        /// </summary>
        [SourceAttr(0)] DEFAULT_INTERNAL = 0,
        [SourceAttr(1)] DEFAULT = 1,
        [SourceAttr(2)] PER_CERTIFICATE = 2,
        [SourceAttr(3)] SYSPLEX = 3,
        [SourceAttr(4)] CONFIGURATION_FILE = 4
    }

    public static class Sources
    {
        private static Dictionary<Source, SourceAttr> attributes = new Dictionary<Source, SourceAttr>();
        private static Dictionary<int, Source> valueMap = new Dictionary<int, Source>();
        /// <summary>
        /// Reads SourceAttr from each Source field that has it, filling both maps once.
        /// </summary>
        static Sources()
        {
            foreach (Source value in Enum.GetValues(typeof(Source)))
            {
                var f = typeof(Source).GetField(Enum.GetName(typeof(Source), value));
                SourceAttr a = (SourceAttr)Attribute.GetCustomAttribute(f, typeof(SourceAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this Source enumValue)
        {
            // CONFIGURATION_FILE gives 4; DEFAULT_INTERNAL gives 0.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static Source? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            Source returnValue;
            // value(3) gives SYSPLEX; any code from 0 to 4 returns here.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // Codes outside 0 to 4 end here, e.g. value(9) gives NOT_DEFINED.
            return Source.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class SSHAuthMethodAttr : Attribute
    {
        internal SSHAuthMethodAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes 1 to 3 are attributed; zero is unmatched and so comes back as null from value.
    /// </summary>
    public enum SSHAuthMethod : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [SSHAuthMethodAttr(1)] PASSWORD = 1,
        [SSHAuthMethodAttr(2)] PUBLIC_PRIVATE_KEY = 2,
        [SSHAuthMethodAttr(3)] PASSWORD_AND_PUBLIC_KEY = 3
    }

    public static class SSHAuthMethods
    {
        private static Dictionary<SSHAuthMethod, SSHAuthMethodAttr> attributes = new Dictionary<SSHAuthMethod, SSHAuthMethodAttr>();
        private static Dictionary<int, SSHAuthMethod> valueMap = new Dictionary<int, SSHAuthMethod>();
        /// <summary>
        /// Fills the SSHAuthMethod maps on first use of SSHAuthMethods.
        /// </summary>
        static SSHAuthMethods()
        {
            foreach (SSHAuthMethod value in Enum.GetValues(typeof(SSHAuthMethod)))
            {
                var f = typeof(SSHAuthMethod).GetField(Enum.GetName(typeof(SSHAuthMethod), value));
                SSHAuthMethodAttr a = (SSHAuthMethodAttr)Attribute.GetCustomAttribute(f, typeof(SSHAuthMethodAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this SSHAuthMethod enumValue)
        {
            // PASSWORD_AND_PUBLIC_KEY gives 3; the sentinels throw.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static SSHAuthMethod? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            SSHAuthMethod returnValue;
            // value(2) returns PUBLIC_PRIVATE_KEY.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            // Zero is unmatched in this enum, so value(0) gives null.
            if ((int)dataValue == 0) return null;
            return SSHAuthMethod.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class SSHKexMethodAttr : Attribute
    {
        internal SSHKexMethodAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes 1 to 8 are attributed in order; 0 gives null and 9 or more gives NOT_DEFINED in value.
    /// </summary>
    public enum SSHKexMethod : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [SSHKexMethodAttr(1)] GROUP_1_SHA1_BIT_MODP = 1,
        [SSHKexMethodAttr(2)] GROUP_14_SHA1_BIT_MODP = 2,
        [SSHKexMethodAttr(3)] GROUP_14_SHA256_BIT_MODP = 3,
        [SSHKexMethodAttr(4)] GROUP_14_SHA512_BIT_MODP = 4,
        [SSHKexMethodAttr(5)] ECDH_SECP256R1_NISTP256_BIT_PRIME = 5,
        [SSHKexMethodAttr(6)] ECDH_SECP384R1_NISTP384_BIT_PRIME = 6,
        [SSHKexMethodAttr(7)] ECDH_SECP521R1_NISTP521_BIT_PRIME = 7,
        [SSHKexMethodAttr(8)] ECDH_CURVE25519 = 8
    }

    public static class SSHKexMethods
    {
        private static Dictionary<SSHKexMethod, SSHKexMethodAttr> attributes = new Dictionary<SSHKexMethod, SSHKexMethodAttr>();
        private static Dictionary<int, SSHKexMethod> valueMap = new Dictionary<int, SSHKexMethod>();
        /// <summary>
        /// Same one-time reflection pass for SSHKexMethod.
        /// </summary>
        static SSHKexMethods()
        {
            foreach (SSHKexMethod value in Enum.GetValues(typeof(SSHKexMethod)))
            {
                var f = typeof(SSHKexMethod).GetField(Enum.GetName(typeof(SSHKexMethod), value));
                SSHKexMethodAttr a = (SSHKexMethodAttr)Attribute.GetCustomAttribute(f, typeof(SSHKexMethodAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this SSHKexMethod enumValue)
        {
            // ECDH_CURVE25519 gives 8.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static SSHKexMethod? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            SSHKexMethod returnValue;
            // value(5) gives ECDH_SECP256R1_NISTP256_BIT_PRIME.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // For example, value(9) has no entry and is nonzero, so it gives NOT_DEFINED.
            return SSHKexMethod.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class SSHProtocolVersionAttr : Attribute
    {
        internal SSHProtocolVersionAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Two attributed codes: 1 maps to RESERVED and 2 to SSH_V2.
    /// </summary>
    public enum SSHProtocolVersion : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [SSHProtocolVersionAttr(1)] RESERVED = 1,
        [SSHProtocolVersionAttr(2)] SSH_V2 = 2
    }

    public static class SSHProtocolVersions
    {
        private static Dictionary<SSHProtocolVersion, SSHProtocolVersionAttr> attributes = new Dictionary<SSHProtocolVersion, SSHProtocolVersionAttr>();
        private static Dictionary<int, SSHProtocolVersion> valueMap = new Dictionary<int, SSHProtocolVersion>();
        /// <summary>
        /// Fills the SSHProtocolVersion maps once, before first access.
        /// </summary>
        static SSHProtocolVersions()
        {
            foreach (SSHProtocolVersion value in Enum.GetValues(typeof(SSHProtocolVersion)))
            {
                var f = typeof(SSHProtocolVersion).GetField(Enum.GetName(typeof(SSHProtocolVersion), value));
                SSHProtocolVersionAttr a = (SSHProtocolVersionAttr)Attribute.GetCustomAttribute(f, typeof(SSHProtocolVersionAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this SSHProtocolVersion enumValue)
        {
            // SSH_V2 gives 2; the sentinels have no entry and throw.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static SSHProtocolVersion? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            SSHProtocolVersion returnValue;
            // value(1) returns RESERVED as an ordinary member, not as a sentinel.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // Reached for any code other than 0, 1 or 2, e.g. value(3).
            return SSHProtocolVersion.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class TimeTypeAttr : Attribute
    {
        internal TimeTypeAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Only codes 1 and 2 are attributed; value(0) gives null and value(3) gives NOT_DEFINED.
    /// </summary>
    public enum TimeType : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [TimeTypeAttr(1)] NOT_AFTER = 1, // TIME_NOT_AFTER
        [TimeTypeAttr(2)] NOT_BEFORE = 2 // TIME_NOT_BEFORE
    }

    public static class TimeTypes
    {
        private static Dictionary<TimeType, TimeTypeAttr> attributes = new Dictionary<TimeType, TimeTypeAttr>();
        private static Dictionary<int, TimeType> valueMap = new Dictionary<int, TimeType>();
        /// <summary>
        /// Same reflection pass for TimeType.
        /// </summary>
        static TimeTypes()
        {
            foreach (TimeType value in Enum.GetValues(typeof(TimeType)))
            {
                var f = typeof(TimeType).GetField(Enum.GetName(typeof(TimeType), value));
                TimeTypeAttr a = (TimeTypeAttr)Attribute.GetCustomAttribute(f, typeof(TimeTypeAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this TimeType enumValue)
        {
            // NOT_BEFORE gives 2; NOT_AFTER gives 1.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static TimeType? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            TimeType returnValue;
            // value(1) gives NOT_AFTER.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            return TimeType.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class TLSKexAlgorithmAttr : Attribute
    {
        internal TLSKexAlgorithmAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes 1 to 5 are attributed, so zero is unmatched and maps to null in value.
    /// </summary>
    public enum TLSKexAlgorithm : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [TLSKexAlgorithmAttr(1)] RSA = 1,
        [TLSKexAlgorithmAttr(2)] DHE = 2,
        [TLSKexAlgorithmAttr(3)] ECDHE = 3,
        [TLSKexAlgorithmAttr(4)] ECDH = 4,
        [TLSKexAlgorithmAttr(5)] DH = 5
    }

    public static class TLSKexAlgorithms
    {
        private static Dictionary<TLSKexAlgorithm, TLSKexAlgorithmAttr> attributes = new Dictionary<TLSKexAlgorithm, TLSKexAlgorithmAttr>();
        private static Dictionary<int, TLSKexAlgorithm> valueMap = new Dictionary<int, TLSKexAlgorithm>();
        /// <summary>
        /// Fills the TLSKexAlgorithm maps once, on first use.
        /// </summary>
        static TLSKexAlgorithms()
        {
            foreach (TLSKexAlgorithm value in Enum.GetValues(typeof(TLSKexAlgorithm)))
            {
                var f = typeof(TLSKexAlgorithm).GetField(Enum.GetName(typeof(TLSKexAlgorithm), value));
                TLSKexAlgorithmAttr a = (TLSKexAlgorithmAttr)Attribute.GetCustomAttribute(f, typeof(TLSKexAlgorithmAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this TLSKexAlgorithm enumValue)
        {
            // DH gives 5; the sentinels throw KeyNotFoundException.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static TLSKexAlgorithm? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            TLSKexAlgorithm returnValue;
            // value(3) returns ECDHE.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // For example, value(6) gives NOT_DEFINED.
            return TLSKexAlgorithm.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class TLSNegotiatedkeyShareAttr : Attribute
    {
        internal TLSNegotiatedkeyShareAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes come in two runs, 23 to 30 and 256 to 260; everything between and around them except
    /// zero gives NOT_DEFINED.
    /// </summary>
    public enum TLSNegotiatedkeyShare : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        [TLSNegotiatedkeyShareAttr(23)] SECP256R1_NIST_P256 = 23,
        [TLSNegotiatedkeyShareAttr(24)] SECP384R1_NIST_P384 = 24,
        [TLSNegotiatedkeyShareAttr(25)] SECP521R1_NIST_P521 = 25,
        [TLSNegotiatedkeyShareAttr(26)] BRAINPOOLP256R1 = 26,
        [TLSNegotiatedkeyShareAttr(27)] BRAINPOOLP384R1 = 27,
        [TLSNegotiatedkeyShareAttr(28)] BRAINPOOLP512R1 = 28,
        [TLSNegotiatedkeyShareAttr(29)] X25519 = 29,
        [TLSNegotiatedkeyShareAttr(30)] X448 = 30,
        /// <summary>
        /// The second run starts at 256, so value(31) through value(255) find no member and give
        /// NOT_DEFINED.
        /// </summary>
        [TLSNegotiatedkeyShareAttr(256)] FFDHE2048 = 256,
        [TLSNegotiatedkeyShareAttr(257)] FFDHE3072 = 257,
        [TLSNegotiatedkeyShareAttr(258)] FFDHE4096 = 258,
        [TLSNegotiatedkeyShareAttr(259)] FFDHE6144 = 259,
        [TLSNegotiatedkeyShareAttr(260)] FFDHE8192 = 260
    }

    public static class TLSNegotiatedkeyShares
    {
        private static Dictionary<TLSNegotiatedkeyShare, TLSNegotiatedkeyShareAttr> attributes = new Dictionary<TLSNegotiatedkeyShare, TLSNegotiatedkeyShareAttr>();
        private static Dictionary<int, TLSNegotiatedkeyShare> valueMap = new Dictionary<int, TLSNegotiatedkeyShare>();
        /// <summary>
        /// Same reflection pass for TLSNegotiatedkeyShare, covering both runs of codes.
        /// </summary>
        static TLSNegotiatedkeyShares()
        {
            foreach (TLSNegotiatedkeyShare value in Enum.GetValues(typeof(TLSNegotiatedkeyShare)))
            {
                var f = typeof(TLSNegotiatedkeyShare).GetField(Enum.GetName(typeof(TLSNegotiatedkeyShare), value));
                TLSNegotiatedkeyShareAttr a = (TLSNegotiatedkeyShareAttr)Attribute.GetCustomAttribute(f, typeof(TLSNegotiatedkeyShareAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this TLSNegotiatedkeyShare enumValue)
        {
            // X25519 gives 29 and FFDHE2048 gives 256.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static TLSNegotiatedkeyShare? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            TLSNegotiatedkeyShare returnValue;
            // value(29) returns X25519; value(258) returns FFDHE4096.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            if ((int)dataValue == 0) return null;
            // For example, value(22) or value(261) gives NOT_DEFINED.
            return TLSNegotiatedkeyShare.NOT_DEFINED;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    class TLSProtocolVersionAttr : Attribute
    {
        internal TLSProtocolVersionAttr(int value)
        {
            this.value = value;
        }

        public int value { get; private set; }
    }

    /// <summary>
    /// Codes run from 768 to 772, so small values such as 1 or 2 are not versions here and give
    /// NOT_DEFINED, while 0 gives null.
    /// </summary>
    public enum TLSProtocolVersion : int
    {
        NOT_DEFINED = int.MinValue,
        BLANK_DEFAULT = int.MaxValue,
        /// <summary>
        /// 768 is 0x0300; the low byte grows by one for each later version, up to 772 for TLS_1_3.
        /// </summary>
        [TLSProtocolVersionAttr(768)] SSL_V3 = 768,
        [TLSProtocolVersionAttr(769)] TLS_V1 = 769,
        [TLSProtocolVersionAttr(770)] TLS_1_1 = 770,
        [TLSProtocolVersionAttr(771)] TLS_1_2 = 771,
        [TLSProtocolVersionAttr(772)] TLS_1_3 = 772
    }

    public static class TLSProtocolVersions
    {
        private static Dictionary<TLSProtocolVersion, TLSProtocolVersionAttr> attributes = new Dictionary<TLSProtocolVersion, TLSProtocolVersionAttr>();
        private static Dictionary<int, TLSProtocolVersion> valueMap = new Dictionary<int, TLSProtocolVersion>();
        /// <summary>
        /// Fills the TLSProtocolVersion maps once, before GetDataValue or value can run.
        /// </summary>
        static TLSProtocolVersions()
        {
            foreach (TLSProtocolVersion value in Enum.GetValues(typeof(TLSProtocolVersion)))
            {
                var f = typeof(TLSProtocolVersion).GetField(Enum.GetName(typeof(TLSProtocolVersion), value));
                TLSProtocolVersionAttr a = (TLSProtocolVersionAttr)Attribute.GetCustomAttribute(f, typeof(TLSProtocolVersionAttr));
                if (a == null) continue;
                attributes.Add(value, a);
                valueMap[a.value] = value;
            }
        }

        // extensions applied to enum type
        public static int GetDataValue(this TLSProtocolVersion enumValue)
        {
            // TLS_1_2 gives 771; NOT_DEFINED and BLANK_DEFAULT throw because they were never
            // added.
            return attributes[enumValue].value;
        }

        // public static methods class
        public static TLSProtocolVersion? value(int? dataValue)
        {
            if (!dataValue.HasValue) return null;
            TLSProtocolVersion returnValue;
            // value(771) returns TLS_1_2 here.
            if (valueMap.TryGetValue((int)dataValue, out returnValue)) return returnValue;
            // A zero code has no member, so value(0) returns null rather than NOT_DEFINED.
            if ((int)dataValue == 0) return null;
            // For example, value(773) is neither mapped nor zero and gives NOT_DEFINED.
            return TLSProtocolVersion.NOT_DEFINED;
        }
    }
}
