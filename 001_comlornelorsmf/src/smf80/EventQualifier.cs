/*
 * Names the qualifier attached to a security event result and, through
 * EventQualifierDescriptionAttr, gives each member display text and, for some, a grade of Success
 * or Warning taken from EventQualifierStatus. The integers run without gaps from 0 to 154, so a
 * stored number and a member name match one to one. Code that casts numbers into this enum or
 * reads the attribute back depends on the numbering and the attribute arguments staying together:
 * renumbering a member changes what every stored value means.
 */
using System.Linq;

namespace com.lornelor.smf.smf80
{
    /// <summary>
    /// Every member has exactly one attribute. Its first argument is the text and its optional
    /// second is the grade; members that pass only text get whatever grade the attribute gives by
    /// default. Casting a number outside 0 to 154 gives a value with no member name, so looking up
    /// its field by name finds nothing and no attribute comes back; callers reading the description
    /// should handle that case.
    /// </summary>
    public enum EventQualifier
    {
        /// <summary>
        /// Zero is the default of any EventQualifier variable, so a field that was never assigned
        /// reads as SUCCESS with a Success grade and can't be told apart from a recorded success.
        /// </summary>
        [EventQualifierDescriptionAttr("Success", EventQualifierStatus.Success)]
        SUCCESS = 0,
        /// <summary>
        /// Between 1 and 15 only SECLSUCC at 9 passes a grade; the rest, like OWNER here, give text
        /// alone.
        /// </summary>
        [EventQualifierDescriptionAttr("User is the owner")]
        OWNER = 1,
        [EventQualifierDescriptionAttr("Password not valid")]
        INVPSWD = 2,
        [EventQualifierDescriptionAttr("Insufficient authority")]
        INSAUTH = 3,
        /// <summary>
        /// UNAUTH at 113 uses the same text 'Not authorised', so mapping a description back to a
        /// member is not unique; look members up by value or name.
        /// </summary>
        [EventQualifierDescriptionAttr("Not authorised")]
        NOTAUTH = 4,
        [EventQualifierDescriptionAttr("Keyword violations detected")]
        KEYWVIOL = 5,
        [EventQualifierDescriptionAttr("Failure")]
        FAILURE = 6,
        /// <summary>
        /// SECLFAIL and SECLSUCC at 9 report the same retrieval, and only SECLSUCC passes Success.
        /// </summary>
        [EventQualifierDescriptionAttr("Error during retrieval of data set names affected by a security label change")]
        SECLFAIL = 7,
        /// <summary>
        /// NOTOWNER is 8 while OWNER is 1; the two opposites are not adjacent, so no range test
        /// splits them.
        /// </summary>
        [EventQualifierDescriptionAttr("User is not the owner")]
        NOTOWNER = 8,
        [EventQualifierDescriptionAttr("Successful retrieval of data set names affected by a security label change", EventQualifierStatus.Success)]
        SECLSUCC = 9,
        [EventQualifierDescriptionAttr("Group not valid")]
        INVGRP = 10,
        [EventQualifierDescriptionAttr("OIDCARD not valid")]
        INVOID = 11,
        [EventQualifierDescriptionAttr("Terminal not valid")]
        INVTERM = 12,
        [EventQualifierDescriptionAttr("Application not valid")]
        INVAPPL = 13,
        [EventQualifierDescriptionAttr("User has been revoked")]
        REVKUSER = 14,
        [EventQualifierDescriptionAttr("User automatically revoked because of excessive password and password phrase attempts")]
        REVKAUTO = 15,
        /// <summary>
        /// SUCCESST, like SUCCESSP at 40 and SUCCESSM at 48, passes Success explicitly; the grade
        /// is set per member and is not inferred from the SUCCESS prefix of the name.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful termination", EventQualifierStatus.Success)]
        SUCCESST = 16,
        /// <summary>
        /// NOTRACF at 67 repeats this text, another case where two values share one description.
        /// </summary>
        [EventQualifierDescriptionAttr("User not defined to RACF")]
        UNDFUSER = 17,
        /// <summary>
        /// INSSECL has a warning twin, WINSSECL at 28, whose text is the same after a 'WARNING - '
        /// prefix; likewise NASECL at 19 pairs with WNASECL at 30, and SECLNCM at 31 with WSECLNCM
        /// at 32. Only the twin passes Warning, so the grade, not the name, separates a refusal
        /// from a permit.
        /// </summary>
        [EventQualifierDescriptionAttr("Insufficient security label authority")]
        INSSECL = 18,
        [EventQualifierDescriptionAttr("Not authorised to security label")]
        NASECL = 19,
        [EventQualifierDescriptionAttr("Successful RACINIT initiation", EventQualifierStatus.Success)]
        RACINITI = 20,
        [EventQualifierDescriptionAttr("Successful RACINIT delete", EventQualifierStatus.Success)]
        RACINITD = 21,
        [EventQualifierDescriptionAttr("User does not have authority to log on while SETROPTS MLQUIET is in effect")]
        MOREAUTH = 22,
        [EventQualifierDescriptionAttr("Remote job entry not authorised")]
        RJENAUTH = 23,
        [EventQualifierDescriptionAttr("Surrogate class inactive")]
        SURROGTI = 24,
        [EventQualifierDescriptionAttr("Submitter is not authorised by user")]
        SUBNATHU = 25,
        [EventQualifierDescriptionAttr("Submitter is not authorised to security label")]
        SUBNATHS = 26,
        [EventQualifierDescriptionAttr("User not authorised to job")]
        USERNJOB = 27,
        /// <summary>
        /// The 'WARNING -' words in the text set nothing by themselves; the grade comes only from
        /// the second argument, so a new warning member also needs EventQualifierStatus.Warning
        /// passed.
        /// </summary>
        [EventQualifierDescriptionAttr("WARNING - Insufficient security label authority", EventQualifierStatus.Warning)]
        WINSSECL = 28,
        [EventQualifierDescriptionAttr("WARNING - Security label missing from job", EventQualifierStatus.Warning)]
        WSECLM = 29,
        [EventQualifierDescriptionAttr("WARNING - Not authorised to security label", EventQualifierStatus.Warning)]
        WNASECL = 30,
        [EventQualifierDescriptionAttr("Security labels not compatible")]
        SECLNCM = 31,
        [EventQualifierDescriptionAttr("WARNING - Security labels not compatible", EventQualifierStatus.Warning)]
        WSECLNCM = 32,
        [EventQualifierDescriptionAttr("Current password has expired")]
        PWDEXPR = 33,
        [EventQualifierDescriptionAttr("Not a valid new password")]
        INVNPWD = 34,
        [EventQualifierDescriptionAttr("Failed by installation exit")]
        EXITFAIL = 35,
        [EventQualifierDescriptionAttr("Group access revoked")]
        GRPARVKD = 36,
        [EventQualifierDescriptionAttr("OIDCARD  required")]
        OIDREQD = 37,
        [EventQualifierDescriptionAttr("Network job entry not authorised")]
        NJENAUTH = 38,
        [EventQualifierDescriptionAttr("WARNING - Undefined user from trusted node propagated", EventQualifierStatus.Warning)]
        WUKNUPRP = 39,
        [EventQualifierDescriptionAttr("Successful initiation using a PassTicket", EventQualifierStatus.Success)]
        SUCCESSP = 40,
        [EventQualifierDescriptionAttr("Attempted replay of PassTicket")]
        PTKTREPL = 41,
        [EventQualifierDescriptionAttr("Mismatch with server's security label")]
        SECLSRVM = 42,
        [EventQualifierDescriptionAttr("User automatically revoked because of inactivity")]
        REVKINAC = 43,
        [EventQualifierDescriptionAttr("Password phrase is not valid")]
        INVPHRS = 44,
        [EventQualifierDescriptionAttr("New password phrase is not valid")]
        INVNPHRS = 45,
        [EventQualifierDescriptionAttr("Current password phrase has expired")]
        PHRSEXPR = 46,
        [EventQualifierDescriptionAttr("No RACF user ID found for distributed identity")]
        DIDNOTDF = 47,
        /// <summary>
        /// SUCCESSM and MFAPSUCC at 51 both report multi-factor outcomes, but only SUCCESSM passes
        /// a grade; MFAPSUCC, whose text speaks of partial success, gets the same default grade as
        /// the ungraded failures around it.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful IBM Multi-Factor Authentication authentication", EventQualifierStatus.Success)]
        SUCCESSM = 48,
        [EventQualifierDescriptionAttr("Failed IBM Multi-Factor Authentication authentication")]
        INVMFA = 49,
        [EventQualifierDescriptionAttr("Failed authentication because no multifactor authentication decision could be made for a IBM MFA user who has the NOPWFALLBACK option")]
        MFAUNAVL = 50,
        [EventQualifierDescriptionAttr("IBM MFA partial success - credentials were not incorrect, but a re-authentication is required")]
        MFAPSUCC = 51,
        [EventQualifierDescriptionAttr("Profile not found - RACFIND specified on macro")]
        PRFNFND = 52,
        /// <summary>
        /// The member named WARNING is graded EventQualifierStatus.Warning; the two share a word
        /// but belong to different enum types, so comparing them with == will not compile without a
        /// cast.
        /// </summary>
        [EventQualifierDescriptionAttr("Access allowed by WARNING", EventQualifierStatus.Warning)]
        WARNING = 53,
        /// <summary>
        /// FPROTALL and WPROTALL at 55 are a refusal and its Warning-graded permit for the same
        /// rule.
        /// </summary>
        [EventQualifierDescriptionAttr("Failed by PROTECTALL")]
        FPROTALL = 54,
        [EventQualifierDescriptionAttr("PROTECTALL warning", EventQualifierStatus.Warning)]
        WPROTALL = 55,
        [EventQualifierDescriptionAttr("Insufficient category or level")]
        INSCATG = 56,
        [EventQualifierDescriptionAttr("WARNING - Data set not catalogued", EventQualifierStatus.Warning)]
        WNOTCAT = 57,
        [EventQualifierDescriptionAttr("Data set not catalogued")]
        NOTCAT = 58,
        [EventQualifierDescriptionAttr("Profile not found")]
        PRFNFDAI = 59,
        [EventQualifierDescriptionAttr("WARNING - Insufficient category or level", EventQualifierStatus.Warning)]
        WINSCATG = 60,
        /// <summary>
        /// WNONMAIN passes Warning, while the next member, PGMBASIC, whose text also describes
        /// access being allowed, passes no grade; each member's grade is exactly what its own
        /// attribute states.
        /// </summary>
        [EventQualifierDescriptionAttr("WARNING - Non-MAIN execution environment detected while in ENHANCED PGMSECURITY mode. Conditional access or use of EXECUTE-controlled program temporarily allowed.", EventQualifierStatus.Warning)]
        WNONMAIN = 61,
        [EventQualifierDescriptionAttr("Conditional access or use of EXECUTE-controlled program allowed through BASIC mode program while in ENHANCED PGMSECURITY mode.")]
        PGMBASIC = 62,
        [EventQualifierDescriptionAttr("Less specific profile exists with different security label")]
        LESSSPEC = 63,
        /// <summary>
        /// NOTINGRP and USNINGRP at 65 carry identical text, so a list built from descriptions
        /// shows 'User not in group' twice.
        /// </summary>
        [EventQualifierDescriptionAttr("User not in group")]
        NOTINGRP = 64,
        [EventQualifierDescriptionAttr("User not in group")]
        USNINGRP = 65,
        [EventQualifierDescriptionAttr("Resource name already defined")]
        ALRDEFD = 66,
        [EventQualifierDescriptionAttr("User not defined to RACF")]
        NOTRACF = 67,
        [EventQualifierDescriptionAttr("Resource not protected")]
        NOTPROT = 68,
        [EventQualifierDescriptionAttr("WARNING - Resource not protected", EventQualifierStatus.Warning)]
        WNOTPROT = 69,
        [EventQualifierDescriptionAttr("User in second qualifier is not RACF-defined")]
        NOT2RACF = 70,
        [EventQualifierDescriptionAttr("Resource not protected by security label")]
        RSNSECL = 71,
        [EventQualifierDescriptionAttr("New name not protected by security label")]
        NMNSECL = 72,
        [EventQualifierDescriptionAttr("New security label must dominate old security label")]
        NODOMIN = 73,
        [EventQualifierDescriptionAttr("WARNING - Resource not protected by security label", EventQualifierStatus.Warning)]
        WRSNSECL = 74,
        [EventQualifierDescriptionAttr("WARNING - New name not protected by security label", EventQualifierStatus.Warning)]
        WNMNSECL = 75,
        [EventQualifierDescriptionAttr("WARNING - New security label must dominate old security label", EventQualifierStatus.Warning)]
        WNODOMIN = 76,
        [EventQualifierDescriptionAttr("Resource not found")]
        NOTFOUND = 77,
        [EventQualifierDescriptionAttr("Invalid volume identification (DATASET only)")]
        INVVOL = 78,
        [EventQualifierDescriptionAttr("Group undefined")]
        UNDGROUP = 79,
        /// <summary>
        /// NOVERIFY through SKEYEXPR at 91 cover session checks between logical units, and none of
        /// these twelve passes a grade, including LKEYEXPR, whose text is an advance notice.
        /// </summary>
        [EventQualifierDescriptionAttr("Session established without verification")]
        NOVERIFY = 80,
        [EventQualifierDescriptionAttr("Local LU key will expire in less than 5 days")]
        LKEYEXPR = 81,
        [EventQualifierDescriptionAttr("Partner LU access has been revoked")]
        REVOKED = 82,
        [EventQualifierDescriptionAttr("Does not match")]
        NOMATCH = 83,
        [EventQualifierDescriptionAttr("Session terminated for security reason")]
        TRMSECUR = 84,
        [EventQualifierDescriptionAttr("Required session key not defined")]
        NOSESKEY = 85,
        [EventQualifierDescriptionAttr("Possible security attack by partner LU")]
        LUATTACK = 86,
        [EventQualifierDescriptionAttr("Session key not defined for partner LU")]
        NOPRTKEY = 87,
        [EventQualifierDescriptionAttr("Session key not defined for this LU")]
        NOKEY = 88,
        [EventQualifierDescriptionAttr("SNA security-related protocol error")]
        SNAERROR = 89,
        [EventQualifierDescriptionAttr("Profile change during verification")]
        PROFCHNG = 90,
        [EventQualifierDescriptionAttr("Expired session key error")]
        SKEYEXPR = 91,
        [EventQualifierDescriptionAttr("General purpose auditing")]
        GENERAL = 92,
        [EventQualifierDescriptionAttr("User not defined as a z/OS UNIX user (no user profile or no OMVS segment)")]
        NOTDFND = 93,
        [EventQualifierDescriptionAttr("User incompletely defined as a z/OS UNIX user (no z/OS UNIX user identifier (UID) in user profile)")]
        NOUID = 94,
        [EventQualifierDescriptionAttr("User's current group has no z/OS UNIX group identifier (GID)")]
        NOGID = 95,
        [EventQualifierDescriptionAttr("Association already defined")]
        ALRDYDEF = 96,
        [EventQualifierDescriptionAttr("Association already approved")]
        ALRDYAPP = 97,
        [EventQualifierDescriptionAttr("Association does not exist")]
        NOTEXIST = 98,
        /// <summary>
        /// From here to 107, certificate outcomes mix Success-graded results with ungraded
        /// refusals, for example SUCCSREG here and INSAUREG at 101.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful certificate registration", EventQualifierStatus.Success)]
        SUCCSREG = 99,
        [EventQualifierDescriptionAttr("Successful certificate deregistration", EventQualifierStatus.Success)]
        SUCCSDER = 100,
        [EventQualifierDescriptionAttr("Not authorised to register the certificate")]
        INSAUREG = 101,
        [EventQualifierDescriptionAttr("Not authorised to unregister the certificate")]
        INSAUDER = 102,
        [EventQualifierDescriptionAttr("No user ID found for the certificate")]
        NOUSRFND = 103,
        [EventQualifierDescriptionAttr("The certificate is not trusted")]
        CERNTRS = 104,
        [EventQualifierDescriptionAttr("Successful CERTAUTH certificate registration", EventQualifierStatus.Success)]
        SUCCSRCA = 105,
        [EventQualifierDescriptionAttr("Insufficient authority to register the CERTAUTH certificate")]
        INSAURCA = 106,
        /// <summary>
        /// CERTRESV passes Success even though its text reports how a user was authenticated rather
        /// than saying 'success'; classify by grade, not by wording.
        /// </summary>
        [EventQualifierDescriptionAttr("A SITE or CERTAUTH certificate was used to authenticate a user", EventQualifierStatus.Success)]
        CERTRESV = 107,
        [EventQualifierDescriptionAttr("Incorrect pass phrase specified for EXPORT")]
        INCORPHR = 108,
        /// <summary>
        /// AUTH through TOD at 115 form a block: AUTH is graded Success, then come three permits in
        /// warning mode graded Warning, then three refusals without a grade. Each refusal gives the
        /// same reason as the warning member three values before it, for example TODW at 112 and
        /// TOD at 115.
        /// </summary>
        [EventQualifierDescriptionAttr("Authorised", EventQualifierStatus.Success)]
        AUTH = 109,
        [EventQualifierDescriptionAttr("Not authorised but permitted because of warning mode", EventQualifierStatus.Warning)]
        UNAUTHW = 110,
        [EventQualifierDescriptionAttr("Not authorised because of insufficient traverse authority but permitted because of warning mode", EventQualifierStatus.Warning)]
        INSTRAVW = 111,
        [EventQualifierDescriptionAttr("Not authorised because of time-of-day check but permitted because of warning mode", EventQualifierStatus.Warning)]
        TODW = 112,
        /// <summary>
        /// Same text as NOTAUTH at 4.
        /// </summary>
        [EventQualifierDescriptionAttr("Not authorised")]
        UNAUTH = 113,
        [EventQualifierDescriptionAttr("Not authorised because of insufficient traverse authority")]
        INSTRAV = 114,
        [EventQualifierDescriptionAttr("Not authorised because of time-of-day check")]
        TOD = 115,
        [EventQualifierDescriptionAttr("Incorrect verify certificate")]
        INCORCRT = 116,
        [EventQualifierDescriptionAttr("Rejected PKCSReq or GetCertInitial request")]
        REJECTED = 117,
        [EventQualifierDescriptionAttr("Incorrect SCEP transaction ID specified for GetCertInitial")]
        INCORRECT = 118,
        [EventQualifierDescriptionAttr("Signature appears valid but root CA certificate not trusted")]
        NOTRUST = 119,
        [EventQualifierDescriptionAttr("Module signature failed verification")]
        INVALSIG = 120,
        [EventQualifierDescriptionAttr("Module certificate chain incorrect")]
        INCORCHN = 121,
        [EventQualifierDescriptionAttr("Signature required but module not signed")]
        NOTSIGND = 122,
        [EventQualifierDescriptionAttr("Signature required but signature has been removed")]
        SIGREMOV = 123,
        [EventQualifierDescriptionAttr("Program verification module not loaded. Program verification was not available when attempt was made to load this program.")]
        VERNOTLD = 124,
        [EventQualifierDescriptionAttr("Algorithmic self test failed")]
        SLFTSTFL = 125,
        [EventQualifierDescriptionAttr("Not authorised to change the user audit options on the specified file")]
        NOTAUTHU = 126,
        [EventQualifierDescriptionAttr("Not Authorised to change the auditor audit options on the specified file")]
        NOTAUTHA = 127,
        /// <summary>
        /// From 128 to 139 the members alternate: each even value names a successful request graded
        /// Success and the next odd value its insufficient-authority refusal, for example 130
        /// SUCCSGNR and 131 IAUTHGNR.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful certificate REQCERT request", EventQualifierStatus.Success)]
        SUCCSRQC = 128,
        [EventQualifierDescriptionAttr("Unsuccessful certificate REQCERT request because of insufficient authority")]
        IAUTHRQC = 129,
        [EventQualifierDescriptionAttr("Successful certificate GENRENEW request", EventQualifierStatus.Success)]
        SUCCSGNR = 130,
        [EventQualifierDescriptionAttr("Unsuccessful certificate GENRENEW request because of insufficient authority")]
        IAUTHGNR = 131,
        [EventQualifierDescriptionAttr("Successful certificate REQRENEW request", EventQualifierStatus.Success)]
        SUCCSRQR = 132,
        [EventQualifierDescriptionAttr("Unsuccessful certificate REQRENEW request because of insufficient authority")]
        IAUTHRQR = 133,
        [EventQualifierDescriptionAttr("Successful PREREGISTER request", EventQualifierStatus.Success)]
        SUCCSPRG = 134,
        [EventQualifierDescriptionAttr("Insufficient authority for PREREGISTER")]
        IAUTHPRG = 135,
        [EventQualifierDescriptionAttr("Successful certificate VERIFY request", EventQualifierStatus.Success)]
        SUCCSVFY = 136,
        [EventQualifierDescriptionAttr("Unsuccessful certificate VERIFY request because of insufficient authority")]
        IAUTHVFY = 137,
        [EventQualifierDescriptionAttr("Successful certificate REVOKE request", EventQualifierStatus.Success)]
        SUCCSRVK = 138,
        [EventQualifierDescriptionAttr("Unsuccessful certificate REVOKE request because of insufficient authority")]
        IAUTHRVK = 139,
        /// <summary>
        /// SUCCAUTO, SUCCADIM and SUCCGETI at 140 to 142 are successes with no refusal partner.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful AutoApprove PKCSReq request", EventQualifierStatus.Success)]
        SUCCAUTO = 140,
        [EventQualifierDescriptionAttr("Successful AdminApprove PKCSReq request", EventQualifierStatus.Success)]
        SUCCADIM = 141,
        [EventQualifierDescriptionAttr("Successful GetCertInitial request", EventQualifierStatus.Success)]
        SUCCGETI = 142,
        /// <summary>
        /// From 143 to 152 the alternation flips: odd values are Success-graded operations and the
        /// following even value is the matching not-authorised refusal, for example 147 SUCCRMV and
        /// 148 INAURMV.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful NewRing", EventQualifierStatus.Success)]
        SUCCNEW = 143,
        [EventQualifierDescriptionAttr("Not authorised to call NewRing")]
        INAUNEW = 144,
        [EventQualifierDescriptionAttr("Successful DataPut", EventQualifierStatus.Success)]
        SUCCPUT = 145,
        [EventQualifierDescriptionAttr("Not authorised to call DataPut")]
        INAUPUT = 146,
        [EventQualifierDescriptionAttr("Successful DataRemove", EventQualifierStatus.Success)]
        SUCCRMV = 147,
        [EventQualifierDescriptionAttr("Not authorised to call DataRemove")]
        INAURMV = 148,
        [EventQualifierDescriptionAttr("Successful DelRing", EventQualifierStatus.Success)]
        SUCCDEL = 149,
        [EventQualifierDescriptionAttr("Not authorised to call DelRing")]
        INAUDEL = 150,
        [EventQualifierDescriptionAttr("Successful DataAlter", EventQualifierStatus.Success)]
        SUCCALT = 151,
        [EventQualifierDescriptionAttr("Not authorised to call DataAlter")]
        INAUALT = 152,
        /// <summary>
        /// SUCCRNEW at 153 is the last graded member and has no refusal partner.
        /// </summary>
        [EventQualifierDescriptionAttr("Successful autoRenew", EventQualifierStatus.Success)]
        SUCCRNEW = 153,
        /// <summary>
        /// UNKNOWN holds the highest value, 154, and its text marks a qualifier with no name here;
        /// code that treats the largest value as the unknown marker must change if members are
        /// added after it.
        /// </summary>
        [EventQualifierDescriptionAttr("Not Defined to EasySMF")]
        UNKNOWN = 154,
    }
    
    /// <summary>
    /// Grade scale for the attribute's optional second argument. It is internal while
    /// EventQualifier is public, so code outside this assembly cannot name these grades directly.
    /// </summary>
    internal enum EventQualifierStatus
    {
        /// <summary>
        /// Success is 0 and is therefore the default of an unset EventQualifierStatus.
        /// </summary>
        Success = 0,
        Warning = 1,
        /// <summary>
        /// No member of EventQualifier passes Other explicitly.
        /// </summary>
        Other = 2
    }
}
