/*
 * Models one self-describing section of a record as a type, a length and a value. The short form
 * has a one-byte type and length, and the extended form has two-byte ones. The constructor hands
 * the SmfData base only the value bytes, so subclasses read their fields from offset 0, and it
 * keeps its own copy of the type-and-length prefix for the prefix getters. The static create reads
 * the type straight from the raw buffer and picks a subclass by the value's kind or meaning; type
 * 6 is further split on the parent record's event code. length() gives prefix plus value size, the
 * full span of the section in the buffer.
 */
namespace com.lornelor.smf.smf80
{
using System;
using com.lornelor.common;
using com.lornelor.smf.smf80.relocatesection;
using com.lornelor.smf.smf80.cmddata;

public class RelocateSection : SmfData
    {
        /// <summary>
        /// Offsets within a section, measured from the section start: the first three describe the
        /// short layout, the last three the extended layout.
        /// </summary>
        private static class Field
        {
            public static FieldInfo smf80dtp = new FieldInfo(0, 1);
            public static FieldInfo smf80dln = new FieldInfo(1, 1);
            public static FieldInfo smf80dta = new FieldInfo(2, 255);
            public static FieldInfo smf80tp2 = new FieldInfo(0, 2);
            public static FieldInfo smf80dl2 = new FieldInfo(2, 2);
            public static FieldInfo smf80da2 = new FieldInfo(4, 1);

        }
        /// <summary>
        /// Copy of the type and length bytes, 2 long in the short form and 4 in the extended form;
        /// the value bytes live in the base data instead.
        /// </summary>
        private byte[] prefix;
        /// <summary>
        /// Chooses one-byte or two-byte type and length fields for every getter that reads the
        /// prefix.
        /// </summary>
        private Boolean extended;
        /// <summary>
        /// Type code decoded once in the constructor and returned by smf80dtp.
        /// </summary>
        private int m_smf80dtp;
        /// <summary>
        /// The length is read from the raw buffer inside the base call, because the base needs it
        /// to size its slice before this object exists; a missing length makes .Value throw
        /// InvalidOperationException. Example: a short-form section at offset 100 with length byte
        /// 5 gives the base offset 102 and length 5.
        /// </summary>
        public RelocateSection(byte[] Data, int offset, bool extended) :
            base(Data
                        , offset + (extended ? Field.smf80da2.offset : Field.smf80dta.offset)
                        , smf80dlnFrom(Data, offset, extended).Value)
        {
            this.extended = extended;

            // Same prefix size as the base offset shift above, so prefix and data together cover
            // the section with no gap or overlap.
            int prefixLength = extended ? Field.smf80da2.offset : Field.smf80dta.offset;
            prefix = new byte[prefixLength];
            Array.Copy(Data, offset, prefix, 0, prefixLength);

            // Reads the type from the copied prefix at offset 0 with the width that matches the
            // form; this agrees with what smf80dtpFrom read from the raw buffer in create.
            m_smf80dtp = extended ? ConvertUnsignedBinary2(prefix, 0).Value : ConvertUnsignedBinary1(prefix, 0).Value;
        }

        /// <summary>
        /// Total bytes the section takes in the source buffer; for the example above this is 2 + 5
        /// = 7, so the section spans offsets 100 to 106.
        /// </summary>
        public Int32 length()
        {
            return prefix.Length + data.Length;
        }

        public Int32 smf80dtp
        {
            get { return m_smf80dtp; }
        }
        /// <summary>
        /// Static so create can learn the type from the raw buffer before it decides which class to
        /// construct; sectionoffset is where the section's prefix starts.
        /// </summary>
        private static Int32? smf80dtpFrom(byte[] data, Int32 sectionoffset, Boolean extended)
        {
            if (!extended)
            {
                return ConvertUnsignedBinary1(data, sectionoffset + Field.smf80dtp.offset);
            }
            else
            {
                return ConvertUnsignedBinary2(data, sectionoffset + Field.smf80tp2.offset);
            }
        }

        /// <summary>
        /// Value length read from the prefix copy, with the width set by the extended flag.
        /// </summary>
        public Int32? smf80dln
        {
            get
            {
                if (!extended)
                {
                    return ConvertUnsignedBinary1(prefix, Field.smf80dln.offset);
                }
                else
                {
                    return ConvertUnsignedBinary2(prefix, Field.smf80dl2.offset);
                }
            }
        }
        /// <summary>
        /// Static twin of smf80dln that reads the raw buffer; the constructor's base call needs it
        /// because no prefix copy exists yet at that point.
        /// </summary>
        public static Int32? smf80dlnFrom(byte[] data, Int32 sectionoffset, Boolean extended)
        {
            if (!extended)
            {
                return ConvertUnsignedBinary1(data, sectionoffset + Field.smf80dln.offset);
            }
            else
            {
                return ConvertUnsignedBinary2(data, sectionoffset + Field.smf80dl2.offset);
            }
        }
        /// <summary>
        /// data already starts past the type and length prefix, so the value is read from 0.
        /// </summary>
        public Byte[] smf80dta()
        {
            // Throws InvalidOperationException if the length could not be read.
            int valuelength = smf80dln.Value;
            int dataoffset = 0;
            // Guards against a declared length longer than the bytes held in data; otherwise a new
            // array holding the first valuelength bytes is returned, so callers cannot alter data
            // through it.
            if (data.Length >= dataoffset + valuelength)
            {
                var f = new byte[valuelength];
                Array.Copy(data, dataoffset, f, 0, valuelength);
                return f;
            }
            else
            {
                throw new ArgumentException("Field is outside the bounds of the data");
            }
        }

        /// <summary>
        /// Display label for the value's kind; subclasses override it, and plain sections from
        /// create's fallback keep this one.
        /// </summary>
        public virtual string getType()
        {
            return "Unknown";
        }

        /// <summary>
        /// These read the type and length from the extended prefix, and the data that follows it.
        /// </summary>
        public Int32? smf80tp2 { get { return ConvertUnsignedBinary2(prefix, Field.smf80tp2.offset); } }
        public Int32? smf80dl2 { get { return ConvertUnsignedBinary2(prefix, Field.smf80dl2.offset); } }
        /// <summary>
        /// Value bytes sized by the two-byte length field, read from offset 0 of data because the
        /// prefix is not part of it.
        /// </summary>
        public Byte[] smf80da2 { get { return ConvertData(data, 0, smf80dl2); } }

        /// <summary>
        /// Decides the concrete class from the section's type code; parent is consulted only for
        /// type 6, where the value's layout depends on the record's event.
        /// </summary>
        public static RelocateSection create(byte[] Data, int offset, bool extended, Smf80Record parent)
        {
            // The type is read from the raw buffer because no instance exists yet; a null result
            // throws InvalidOperationException.
            int type = smf80dtpFrom(Data, offset, extended).Value;

            // Each case group maps type codes to one decoder; codes not listed fall to the default
            // and get a plain RelocateSection.
            switch (type)
            {
                // ebcdic
                case 1:
                case 2:
                case 7:
                case 8:
                case 9:
                case 13:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 22:
                case 23:
                case 26:
                case 27:
                case 29:
                case 31:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 42:
                case 43:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 62:
                case 63:
                case 64:
                case 66:
                case 263:
                case 270:
                case 295:
                case 297:
                case 298:
                case 307:
                case 308:
                case 311:
                case 312:
                case 315:
                case 318:
                case 319:
                case 320:
                case 328:
                case 329:
                case 330:
                case 331:
                case 332:
                case 333:
                case 334:
                case 335:
                case 336:
                case 337:
                case 338:
                case 339:
                case 343:
                case 344:
                case 345:
                case 346:
                case 347:
                case 348:
                case 349:
                case 350:
                case 351:
                case 352:
                case 353:
                case 354:
                case 355:
                case 357:
                case 358:
                case 360:
                case 363:
                case 365:
                case 373:
                case 374:
                case 375:
                case 376:
                case 377:
                case 378:
                case 379:
                case 380:
                case 381:
                case 382:
                case 383:
                case 384:
                case 385:
                case 386:
                case 387:
                case 388:
                case 389:
                case 390:
                case 391:
                case 392:
                case 393:
                case 394:
                case 395:
                case 396:
                case 398:
                case 399:
                case 400:
                case 405:
                case 408:
                case 409:
                case 410:
                case 412:
                case 413:
                case 414:
                case 415:
                case 416:
                case 417:
                case 418:
                case 419:
                case 420:
                case 421:
                case 422:
                case 423:
                case 426:
                case 427:
                case 428:
                case 429:
                case 438:
                case 441:
                case 442:
                case 444:

                    // Value decoded as EBCDIC text of the declared length.
                    return new EbcdicSection(Data, offset, extended);

                // Hex-Binary-1
                case 5:
                case 268:
                case 368:
                case 370:
                case 371:
                case 401:
                case 402:
                case 403:
                case 404:
                case 435:
                case 436:
                case 437:

                    // One-byte unsigned value, shown as two hex digits.
                    return new Binary1(Data, offset, extended);

                // Hex-Binary-2
                case 256:
                case 291:
                case 433:
                case 434:

                    // Two-byte unsigned value, shown as four hex digits.
                    return new Binary2(Data, offset, extended);

                // Hex-Binary-4
                case 257:
                case 258:
                case 259:
                case 260:
                case 261:
                case 262:
                case 265:
                case 266:
                case 272:
                case 273:
                case 274:
                case 275:
                case 276:
                case 277:
                case 278:
                case 279:
                case 280:
                case 281:
                case 282:
                case 283:
                case 284:
                case 285:
                case 286:
                case 287:
                case 288:
                case 289:
                case 290:
                case 292:
                case 300:
                case 303:
                case 304:
                case 305:
                case 306:
                case 309:
                case 310:
                case 313:
                case 314:
                case 356:
                case 364:
                case 366:

                    // Four-byte unsigned value, shown as eight hex digits.
                    return new Binary4(Data, offset, extended);

                case 6:
                    // The parent's event code picks the command-data class; parent.smf80evt must
                    // be set, and so must parent.racfEvent for the listed events, or .Value throws
                    // InvalidOperationException.
                    switch (parent.smf80evt.Value)
                    {
                        case cmdConstants.RACFCMD_ADDSD:
                            // Every listed command class receives the parent's event value along
                            // with the section bytes.
                            return new AddDsd(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_ADDGROUP:
                            return new AddGroup(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_ADDUSER:
                            return new AddUser(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_ALTDSD:
                            return new AltDsd(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_ALTGROUP:
                            return new AltGroup(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_ALTUSER:
                            return new AltUser(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_CONNECT:
                            return new Connect(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_DELDSD:
                            return new DelDsd(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_DELGROUP:
                            return new DelGroup(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_DELUSER:
                            return new DelUser(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_PASSWORD:
                            return new Password(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_PERMIT:
                            return new Permit(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RALTER:
                            return new Ralter(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RDEFINE:
                            return new Rdefine(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RDELETE:
                            return new Rdelete(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_REMOVE:
                            return new Remove(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_SETROPTS:
                            return new SetRopts(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RVARY:
                            return new Rvary(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RACLINK:
                            return new RacLink(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RACDCERT:
                            return new RacDCert(Data, offset, extended, parent.racfEvent.Value);

                        case cmdConstants.RACFCMD_RACMAP:
                            return new RacMap(Data, offset, extended, parent.racfEvent.Value);

                        default:
                            // Event codes not listed still yield a generic section, so its prefix,
                            // length and raw value stay readable.
                            return new RelocateSection(Data, offset, extended);

                    }

                case 3:
                    return new AccessRequested(Data, offset, extended);

                case 4:
                    return new AccessAllowed(Data, offset, extended);

                case 12:
                    return new PermitIds(Data, offset, extended);

                case 14:
                    return new VolumeFVolume(Data, offset, extended);

                case 21:
                    return new ClassOptions(Data, offset, extended);

                case 24:
                    return new AddmemResource(Data, offset, extended);

                case 25:
                    return new DelmemResource(Data, offset, extended);

                case 28:
                    return new ClauthClass(Data, offset, extended);

                case 30:
                    return new DbStatus(Data, offset, extended);

                case 32:
                    return new Options(Data, offset, extended);

                case 33:
                    return new GenericName(Data, offset, extended);

                case 39:
                    return new PermitEntities(Data, offset, extended);

                case 40:
                    return new DeleteCategory(Data, offset, extended);

                case 41:
                    return new AddCategory(Data, offset, extended);

                case 44:
                    return new Segment(Data, offset, extended);

                case 45:
                    return new ClassLogOptions(Data, offset, extended);

                // Two type codes share one decoder.
                case 65:
                case 316:
                    return new AceeTypeFlags(Data, offset, extended);

                // Types 293 and 294 both decode as AuditOpt.
                case 293:
                    return new AuditOpt(Data, offset, extended);

                case 294:
                    return new AuditOpt(Data, offset, extended);

                case 296:
                    return new RequestedMode(Data, offset, extended);

                case 299:
                    return new OldOrNewName(Data, offset, extended);

                case 301:
                    return new CommandSegment(Data, offset, extended);

                case 302:
                    return new LastLinkDeleted(Data, offset, extended);

                case 317:
                    return new UnixSecurityEnvironment(Data, offset, extended);

                case 340:
                    return new IrrspxKeyUsage(Data, offset, extended);

                case 359:
                    return new IrrspxPassPhrase(Data, offset, extended);

                case 367:
                    return new AclType(Data, offset, extended);

                case 369:
                    return new AclEntryId(Data, offset, extended);

                case 372:
                    return new PolicyDirectorCredentialType(Data, offset, extended);

                case 406:
                    return new DefaultCertificate(Data, offset, extended);
                case 407:
                    return new PrivateKeySpecified(Data, offset, extended);

                case 411:
                    return new RPgmSignVerFlags(Data, offset, extended);

                case 440:
                    return new MfaSubkeywords(Data, offset, extended);

                case 443:
                    return new AuthenticationInformation(Data, offset, extended);

                case 445:
                    return new Logstrx(Data, offset, extended);

                // ACCESS FILE
                case 267:
                    // File access bytes get their own bit-to-name decoders, both built on Binary1.
                    return new FileAccessRequested(Data, offset, extended);

                case 269:
                    return new FileAccessAllowed(Data, offset, extended);

                // Unlisted type codes still produce a section whose length() and raw bytes can be
                // read.
                default:
                    return new RelocateSection(Data, offset, extended);

            }
        }
        }
}
