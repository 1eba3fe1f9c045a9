/*
 * Guesses a file's format from its first 20 bytes. The PeekFile overloads open a file, an archive
 * entry or a stream, read up to 20 bytes and pass them to TestData, which tries the SMF layouts
 * first and then the XMI, gzip and ZIP signatures. The overload with an out parameter also returns
 * the bytes it consumed, so a caller can push them back.
 */
using System;
using System.Linq;
using System.IO;
using Xceed.FileSystem;

namespace FileLoad
{
    public enum FileTypes { Unknown, SMFRDW, SMFBlocked, SMFNoRDW, XMI, GZIP, ZIP }
    public class FileTester
    {

        public static FileTypes PeekFile(String Filename)
        {
            FileStream st = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            FileTypes type = FileTester.PeekFile(st);
            st.Close();
            return type;
        }

        public static FileTypes PeekFile(AbstractFile entry)
        {
            Stream stm = entry.OpenRead();
            FileTypes type = PeekFile(stm);
            stm.Close();
            return type;
        }

        public static FileTypes PeekFile(Stream stream)
        {
            Byte[] dummy;
            return PeekFile(stream, out dummy);
        }

        public static FileTypes PeekFile(Stream stream, out Byte[] Data)
        {
            Byte[] buf = new Byte[20];
            int length = stream.Read(buf, 0, buf.Length);
            // When zero bytes are read, TestData is skipped, so an empty stream is reported as
            // SMFRDW.
            FileTypes type = FileTypes.SMFRDW;
            if (length > 0)
            {
                type = TestData(buf);
            }
            // A short read returns a trimmed copy; for example, 9 bytes read give a 9-byte Data.
            if (length == buf.Length)
            {
                Data = buf;
            }
            else
            {
                Data = new Byte[length];
                Array.Copy(buf, 0, Data, 0, length);
            }
            return type;
        }

        public static FileTypes TestData(Byte[] Data)
        {
            // The SMF layouts are tried only with at least 14 bytes: first a header at offset 0,
            // then a header at offset 4 after a 4-byte prefix, then a header behind a made-up RDW.
            if (Data.Length >= 14)
            {
                SMF.SMFHeader hdr = new SMF.SMFHeader(Data);
                if (hdr.SanityCheckOK)
                {
                    return FileTypes.SMFRDW;
                }
                else
                { // try blocked
                    Byte[] buf = new Byte[Data.Length - 4];
                    Array.Copy(Data, 4, buf, 0, buf.Length);
                    hdr = new SMF.SMFHeader(buf);
                    if (hdr.SanityCheckOK)
                    {
                        return FileTypes.SMFBlocked;
                    }
                    else
                    {// try no RDW at all
                        // generate an RDW of 18 bytes
                        Byte[] buf2 = new Byte[18];
                        // The RDW's length halfword is 18, the size of buf2, and its next two
                        // bytes are zero; the first 14 bytes of Data fill the rest.
                        buf2[0] = 0;
                        buf2[1] = 18;
                        buf2[2] = 0;
                        buf2[3] = 0;
                        Array.Copy(Data, 0, buf2, 4, Math.Min(buf2.Length - 4, Data.Length));
                        hdr = new SMF.SMFHeader(buf2);
                        if (hdr.SanityCheckOK)
                        {
                            return FileTypes.SMFNoRDW;
                        }

                    }
                }
            }
            // The gzip check below matches the standard 1F 8B magic, and the ZIP check matches the
            // local file header signature PK 03 04.
            if (XMIReader.XMIData(Data))
            {
                return FileTypes.XMI;
            }
            else if (Data[0] == 0x1f && Data[1] == 0x8b)
            {
                return FileTypes.GZIP;
            }
            else if (Data[0] == 0x50 && Data[1] == 0x4b
                && Data[2] == 0x03 && Data[3] == 0x04)
            {
                return FileTypes.ZIP;
            }
            return FileTypes.Unknown;

        }
    }
}
