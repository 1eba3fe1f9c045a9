using System;
using System.Collections.Generic;
using System.Numerics;
using NodaTime;

namespace com.lornelor.smf.cics.statistics.values
{
    public static class WbrUrimapEntrypoints { // maps enumeration value (WbrUrimapEntrypoint) to attribute
        private static Dictionary<WbrUrimapEntrypoint, WbrUrimapEntrypointAttr> attributes = new Dictionary<WbrUrimapEntrypoint, WbrUrimapEntrypointAttr>();
        private static Dictionary<int, WbrUrimapEntrypoint> valueMap = new Dictionary<int, WbrUrimapEntrypoint>(); // maps data value to enumeration value

        /// <summary>
        /// Builds both lookup tables once, the first time the class is used. Every member of
        /// WbrUrimapEntrypoint, NOT_DEFINED included, must carry a WbrUrimapEntrypointAttr. If one
        /// lacks it, GetCustomAttribute returns null, reading attribute.value throws, and the class
        /// can never be used.
        /// </summary>
        static WbrUrimapEntrypoints() {
            // Enum.GetValues yields one entry per name. If two names share a numeric value, the
            // same key reaches attributes.Add twice, which throws and breaks the type initializer.
            // Every member therefore needs its own underlying value.
            foreach(WbrUrimapEntrypoint ev in Enum.GetValues(typeof(WbrUrimapEntrypoint))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapEntrypoint).GetField(Enum.GetName(typeof(WbrUrimapEntrypoint), ev));
                WbrUrimapEntrypointAttr attribute = (WbrUrimapEntrypointAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapEntrypointAttr));
                attributes.Add(ev, attribute);
                // The indexer overwrites instead of throwing. If two members carry the same data
                // value, the member enumerated later wins, and value() can only ever return that
                // one.
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapEntrypoint enumValue) {
            // Every defined member is a key, so this works for any declared member. An integer
            // cast to the enum that matches no member throws KeyNotFoundException.
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapEntrypoint? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapEntrypoint e;
            // The table lookup runs before the zero test. If a member is ever given data value 0,
            // it is returned here and 0 no longer means absent.
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // Unmapped 0 gives null, the same as a missing value, so callers cannot tell "field
            // absent" from "field zero".
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            // Unknown nonzero codes are kept as NOT_DEFINED, not dropped, so newer codes in the
            // data still show up as present.
            return WbrUrimapEntrypoint.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Holds the numeric data code for one WbrUrimapInstallAgent member. The setter is private, so
    /// the code is fixed by the declaration.
    /// </summary>
    class WbrUrimapInstallAgentAttr : Attribute {
        internal WbrUrimapInstallAgentAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class WbrUrimapInstallAgents { // maps enumeration value (WbrUrimapInstallAgent) to attribute
        private static Dictionary<WbrUrimapInstallAgent, WbrUrimapInstallAgentAttr> attributes = new Dictionary<WbrUrimapInstallAgent, WbrUrimapInstallAgentAttr>();
        private static Dictionary<int, WbrUrimapInstallAgent> valueMap = new Dictionary<int, WbrUrimapInstallAgent>(); // maps data value to enumeration value

        /// <summary>
        /// Same construction as the other mapping classes. Every member needs the attribute and a
        /// distinct underlying value, or the type initializer throws.
        /// </summary>
        static WbrUrimapInstallAgents() {
            foreach(WbrUrimapInstallAgent ev in Enum.GetValues(typeof(WbrUrimapInstallAgent))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapInstallAgent).GetField(Enum.GetName(typeof(WbrUrimapInstallAgent), ev));
                WbrUrimapInstallAgentAttr attribute = (WbrUrimapInstallAgentAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapInstallAgentAttr));
                attributes.Add(ev, attribute);
                // Duplicate data values across members are not rejected. The later member silently
                // replaces the earlier one for value().
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapInstallAgent enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapInstallAgent? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapInstallAgent e;
            // Checked before the zero rule, so a member declared with code 0 takes precedence over
            // returning null.
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return WbrUrimapInstallAgent.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for a WbrUrimapIPFamily member.
    /// </summary>
    class WbrUrimapIPFamilyAttr : Attribute {
        internal WbrUrimapIPFamilyAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class WbrUrimapIPFamilys { // maps enumeration value (WbrUrimapIPFamily) to attribute
        private static Dictionary<WbrUrimapIPFamily, WbrUrimapIPFamilyAttr> attributes = new Dictionary<WbrUrimapIPFamily, WbrUrimapIPFamilyAttr>();
        private static Dictionary<int, WbrUrimapIPFamily> valueMap = new Dictionary<int, WbrUrimapIPFamily>(); // maps data value to enumeration value

        /// <summary>
        /// Fails on first use if any WbrUrimapIPFamily member lacks WbrUrimapIPFamilyAttr or shares
        /// an underlying value with another member.
        /// </summary>
        static WbrUrimapIPFamilys() {
            foreach(WbrUrimapIPFamily ev in Enum.GetValues(typeof(WbrUrimapIPFamily))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapIPFamily).GetField(Enum.GetName(typeof(WbrUrimapIPFamily), ev));
                WbrUrimapIPFamilyAttr attribute = (WbrUrimapIPFamilyAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapIPFamilyAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapIPFamily enumValue) {
            // Throws KeyNotFoundException for an integer cast to the enum that is not a declared
            // member.
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapIPFamily? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapIPFamily e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // 0 with no mapped member means absent and yields null. Every other unmapped code
            // yields NOT_DEFINED.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return WbrUrimapIPFamily.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for a WbrUrimapRedirectType member.
    /// </summary>
    class WbrUrimapRedirectTypeAttr : Attribute {
        internal WbrUrimapRedirectTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class WbrUrimapRedirectTypes { // maps enumeration value (WbrUrimapRedirectType) to attribute
        private static Dictionary<WbrUrimapRedirectType, WbrUrimapRedirectTypeAttr> attributes = new Dictionary<WbrUrimapRedirectType, WbrUrimapRedirectTypeAttr>();
        private static Dictionary<int, WbrUrimapRedirectType> valueMap = new Dictionary<int, WbrUrimapRedirectType>(); // maps data value to enumeration value

        /// <summary>
        /// Both tables are filled from the same attributes, so GetDataValue and value() round-trip
        /// for every member whose data value is unique.
        /// </summary>
        static WbrUrimapRedirectTypes() {
            foreach(WbrUrimapRedirectType ev in Enum.GetValues(typeof(WbrUrimapRedirectType))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapRedirectType).GetField(Enum.GetName(typeof(WbrUrimapRedirectType), ev));
                WbrUrimapRedirectTypeAttr attribute = (WbrUrimapRedirectTypeAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapRedirectTypeAttr));
                attributes.Add(ev, attribute);
                // When data values collide, the member enumerated last owns the reverse mapping,
                // and value() of that code returns it.
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapRedirectType enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapRedirectType? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapRedirectType e;
            // Lookup precedes the zero test. A member mapped to 0 would make 0 decode to that
            // member instead of null.
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return WbrUrimapRedirectType.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for a WbrUrimapScheme member.
    /// </summary>
    class WbrUrimapSchemeAttr : Attribute {
        internal WbrUrimapSchemeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class WbrUrimapSchemes { // maps enumeration value (WbrUrimapScheme) to attribute
        private static Dictionary<WbrUrimapScheme, WbrUrimapSchemeAttr> attributes = new Dictionary<WbrUrimapScheme, WbrUrimapSchemeAttr>();
        private static Dictionary<int, WbrUrimapScheme> valueMap = new Dictionary<int, WbrUrimapScheme>(); // maps data value to enumeration value

        /// <summary>
        /// Requires the attribute on every WbrUrimapScheme member, including NOT_DEFINED. A missing
        /// one makes the type initializer throw.
        /// </summary>
        static WbrUrimapSchemes() {
            foreach(WbrUrimapScheme ev in Enum.GetValues(typeof(WbrUrimapScheme))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapScheme).GetField(Enum.GetName(typeof(WbrUrimapScheme), ev));
                WbrUrimapSchemeAttr attribute = (WbrUrimapSchemeAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapSchemeAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapScheme enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapScheme? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapScheme e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // Unmapped 0 returns null. Any other unmapped code returns NOT_DEFINED.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return WbrUrimapScheme.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for a WbrUrimapUsage member.
    /// </summary>
    class WbrUrimapUsageAttr : Attribute {
        internal WbrUrimapUsageAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class WbrUrimapUsages { // maps enumeration value (WbrUrimapUsage) to attribute
        private static Dictionary<WbrUrimapUsage, WbrUrimapUsageAttr> attributes = new Dictionary<WbrUrimapUsage, WbrUrimapUsageAttr>();
        private static Dictionary<int, WbrUrimapUsage> valueMap = new Dictionary<int, WbrUrimapUsage>(); // maps data value to enumeration value

        /// <summary>
        /// Runs once per process. A failure here makes every later use of WbrUrimapUsages throw
        /// TypeInitializationException.
        /// </summary>
        static WbrUrimapUsages() {
            foreach(WbrUrimapUsage ev in Enum.GetValues(typeof(WbrUrimapUsage))) {
                System.Reflection.MemberInfo info = typeof(WbrUrimapUsage).GetField(Enum.GetName(typeof(WbrUrimapUsage), ev));
                WbrUrimapUsageAttr attribute = (WbrUrimapUsageAttr) Attribute.GetCustomAttribute(info, typeof(WbrUrimapUsageAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this WbrUrimapUsage enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static WbrUrimapUsage? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            WbrUrimapUsage e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // 0 is treated as absent only when no member claims it.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return WbrUrimapUsage.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmcChangeAgents member.
    /// </summary>
    class XmcChangeAgentsAttr : Attribute {
        internal XmcChangeAgentsAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmcChangeAgentss { // maps enumeration value (XmcChangeAgents) to attribute
        private static Dictionary<XmcChangeAgents, XmcChangeAgentsAttr> attributes = new Dictionary<XmcChangeAgents, XmcChangeAgentsAttr>();
        private static Dictionary<int, XmcChangeAgents> valueMap = new Dictionary<int, XmcChangeAgents>(); // maps data value to enumeration value

        /// <summary>
        /// Each XmcChangeAgents member needs XmcChangeAgentsAttr and a distinct underlying value,
        /// or the initializer throws.
        /// </summary>
        static XmcChangeAgentss() {
            foreach(XmcChangeAgents ev in Enum.GetValues(typeof(XmcChangeAgents))) {
                System.Reflection.MemberInfo info = typeof(XmcChangeAgents).GetField(Enum.GetName(typeof(XmcChangeAgents), ev));
                XmcChangeAgentsAttr attribute = (XmcChangeAgentsAttr) Attribute.GetCustomAttribute(info, typeof(XmcChangeAgentsAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmcChangeAgents enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmcChangeAgents? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmcChangeAgents e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // Unmapped 0 gives null. Any other unmapped code gives NOT_DEFINED.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmcChangeAgents.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmcInstallAgents member.
    /// </summary>
    class XmcInstallAgentsAttr : Attribute {
        internal XmcInstallAgentsAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmcInstallAgentss { // maps enumeration value (XmcInstallAgents) to attribute
        private static Dictionary<XmcInstallAgents, XmcInstallAgentsAttr> attributes = new Dictionary<XmcInstallAgents, XmcInstallAgentsAttr>();
        private static Dictionary<int, XmcInstallAgents> valueMap = new Dictionary<int, XmcInstallAgents>(); // maps data value to enumeration value

        /// <summary>
        /// Each XmcInstallAgents member needs XmcInstallAgentsAttr. Duplicate data values keep the
        /// last member for value().
        /// </summary>
        static XmcInstallAgentss() {
            foreach(XmcInstallAgents ev in Enum.GetValues(typeof(XmcInstallAgents))) {
                System.Reflection.MemberInfo info = typeof(XmcInstallAgents).GetField(Enum.GetName(typeof(XmcInstallAgents), ev));
                XmcInstallAgentsAttr attribute = (XmcInstallAgentsAttr) Attribute.GetCustomAttribute(info, typeof(XmcInstallAgentsAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmcInstallAgents enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmcInstallAgents? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmcInstallAgents e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmcInstallAgents.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmcPurgeAction member.
    /// </summary>
    class XmcPurgeActionAttr : Attribute {
        internal XmcPurgeActionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmcPurgeActions { // maps enumeration value (XmcPurgeAction) to attribute
        private static Dictionary<XmcPurgeAction, XmcPurgeActionAttr> attributes = new Dictionary<XmcPurgeAction, XmcPurgeActionAttr>();
        private static Dictionary<int, XmcPurgeAction> valueMap = new Dictionary<int, XmcPurgeAction>(); // maps data value to enumeration value

        /// <summary>
        /// Each XmcPurgeAction member needs XmcPurgeActionAttr and a distinct underlying value, or
        /// the initializer throws.
        /// </summary>
        static XmcPurgeActions() {
            foreach(XmcPurgeAction ev in Enum.GetValues(typeof(XmcPurgeAction))) {
                System.Reflection.MemberInfo info = typeof(XmcPurgeAction).GetField(Enum.GetName(typeof(XmcPurgeAction), ev));
                XmcPurgeActionAttr attribute = (XmcPurgeActionAttr) Attribute.GetCustomAttribute(info, typeof(XmcPurgeActionAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmcPurgeAction enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmcPurgeAction? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmcPurgeAction e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // Unmapped 0 gives null. Any other unmapped code gives NOT_DEFINED.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmcPurgeAction.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an Xmriactn member.
    /// </summary>
    class XmriactnAttr : Attribute {
        internal XmriactnAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class Xmriactns { // maps enumeration value (Xmriactn) to attribute
        private static Dictionary<Xmriactn, XmriactnAttr> attributes = new Dictionary<Xmriactn, XmriactnAttr>();
        private static Dictionary<int, Xmriactn> valueMap = new Dictionary<int, Xmriactn>(); // maps data value to enumeration value

        /// <summary>
        /// Each Xmriactn member needs XmriactnAttr. A missing attribute makes the initializer throw
        /// on first use.
        /// </summary>
        static Xmriactns() {
            foreach(Xmriactn ev in Enum.GetValues(typeof(Xmriactn))) {
                System.Reflection.MemberInfo info = typeof(Xmriactn).GetField(Enum.GetName(typeof(Xmriactn), ev));
                XmriactnAttr attribute = (XmriactnAttr) Attribute.GetCustomAttribute(info, typeof(XmriactnAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this Xmriactn enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static Xmriactn? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            Xmriactn e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return Xmriactn.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmrOtelEmitStatus member.
    /// </summary>
    class XmrOtelEmitStatusAttr : Attribute {
        internal XmrOtelEmitStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmrOtelEmitStatuss { // maps enumeration value (XmrOtelEmitStatus) to attribute
        private static Dictionary<XmrOtelEmitStatus, XmrOtelEmitStatusAttr> attributes = new Dictionary<XmrOtelEmitStatus, XmrOtelEmitStatusAttr>();
        private static Dictionary<int, XmrOtelEmitStatus> valueMap = new Dictionary<int, XmrOtelEmitStatus>(); // maps data value to enumeration value

        /// <summary>
        /// Each member needs XmrOtelEmitStatusAttr. Duplicate data values keep only the last member
        /// for value().
        /// </summary>
        static XmrOtelEmitStatuss() {
            foreach(XmrOtelEmitStatus ev in Enum.GetValues(typeof(XmrOtelEmitStatus))) {
                System.Reflection.MemberInfo info = typeof(XmrOtelEmitStatus).GetField(Enum.GetName(typeof(XmrOtelEmitStatus), ev));
                XmrOtelEmitStatusAttr attribute = (XmrOtelEmitStatusAttr) Attribute.GetCustomAttribute(info, typeof(XmrOtelEmitStatusAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmrOtelEmitStatus enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmrOtelEmitStatus? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmrOtelEmitStatus e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmrOtelEmitStatus.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmrOtelPropStatus member.
    /// </summary>
    class XmrOtelPropStatusAttr : Attribute {
        internal XmrOtelPropStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmrOtelPropStatuss { // maps enumeration value (XmrOtelPropStatus) to attribute
        private static Dictionary<XmrOtelPropStatus, XmrOtelPropStatusAttr> attributes = new Dictionary<XmrOtelPropStatus, XmrOtelPropStatusAttr>();
        private static Dictionary<int, XmrOtelPropStatus> valueMap = new Dictionary<int, XmrOtelPropStatus>(); // maps data value to enumeration value

        /// <summary>
        /// Each member needs XmrOtelPropStatusAttr and a distinct underlying value, or the
        /// initializer throws.
        /// </summary>
        static XmrOtelPropStatuss() {
            foreach(XmrOtelPropStatus ev in Enum.GetValues(typeof(XmrOtelPropStatus))) {
                System.Reflection.MemberInfo info = typeof(XmrOtelPropStatus).GetField(Enum.GetName(typeof(XmrOtelPropStatus), ev));
                XmrOtelPropStatusAttr attribute = (XmrOtelPropStatusAttr) Attribute.GetCustomAttribute(info, typeof(XmrOtelPropStatusAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmrOtelPropStatus enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmrOtelPropStatus? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmrOtelPropStatus e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmrOtelPropStatus.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmrTranChangeAgent member.
    /// </summary>
    class XmrTranChangeAgentAttr : Attribute {
        internal XmrTranChangeAgentAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmrTranChangeAgents { // maps enumeration value (XmrTranChangeAgent) to attribute
        private static Dictionary<XmrTranChangeAgent, XmrTranChangeAgentAttr> attributes = new Dictionary<XmrTranChangeAgent, XmrTranChangeAgentAttr>();
        private static Dictionary<int, XmrTranChangeAgent> valueMap = new Dictionary<int, XmrTranChangeAgent>(); // maps data value to enumeration value

        /// <summary>
        /// Each member needs XmrTranChangeAgentAttr. A missing one makes every use of this class
        /// throw.
        /// </summary>
        static XmrTranChangeAgents() {
            foreach(XmrTranChangeAgent ev in Enum.GetValues(typeof(XmrTranChangeAgent))) {
                System.Reflection.MemberInfo info = typeof(XmrTranChangeAgent).GetField(Enum.GetName(typeof(XmrTranChangeAgent), ev));
                XmrTranChangeAgentAttr attribute = (XmrTranChangeAgentAttr) Attribute.GetCustomAttribute(info, typeof(XmrTranChangeAgentAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmrTranChangeAgent enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmrTranChangeAgent? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmrTranChangeAgent e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmrTranChangeAgent.NOT_DEFINED;

        }
    }

    /// <summary>
    /// Carries the numeric data code for an XmrTranInstallAgent member.
    /// </summary>
    class XmrTranInstallAgentAttr : Attribute {
        internal XmrTranInstallAgentAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class XmrTranInstallAgents { // maps enumeration value (XmrTranInstallAgent) to attribute
        private static Dictionary<XmrTranInstallAgent, XmrTranInstallAgentAttr> attributes = new Dictionary<XmrTranInstallAgent, XmrTranInstallAgentAttr>();
        private static Dictionary<int, XmrTranInstallAgent> valueMap = new Dictionary<int, XmrTranInstallAgent>(); // maps data value to enumeration value

        /// <summary>
        /// Each member needs XmrTranInstallAgentAttr. Duplicate data values keep the last member
        /// for value().
        /// </summary>
        static XmrTranInstallAgents() {
            foreach(XmrTranInstallAgent ev in Enum.GetValues(typeof(XmrTranInstallAgent))) {
                System.Reflection.MemberInfo info = typeof(XmrTranInstallAgent).GetField(Enum.GetName(typeof(XmrTranInstallAgent), ev));
                XmrTranInstallAgentAttr attribute = (XmrTranInstallAgentAttr) Attribute.GetCustomAttribute(info, typeof(XmrTranInstallAgentAttr));
                attributes.Add(ev, attribute);
                valueMap[attribute.value] = ev;
            }
        }    
        
        /// Returns the value defined by DATA_VALUE in the data
        public static int GetDataValue(this XmrTranInstallAgent enumValue) {
            return attributes[enumValue].value;
        }
        /// Converts the value defined by DATA_VALUE to enum value
        public static XmrTranInstallAgent? value(int? dataValue) { 
            if(!dataValue.HasValue)
                return null;

            XmrTranInstallAgent e;
            if(valueMap.TryGetValue(dataValue.Value, out e))
                return e;

            // Unmapped 0 gives null. Any other unmapped code gives NOT_DEFINED.
            if(dataValue.Value == 0) return null; // 0 is reserved for "undefined"
            return XmrTranInstallAgent.NOT_DEFINED;

        }
    }

}
