using System;
using System.Collections.Generic;
using System.IO;
using DataRepository;

namespace FileLoad
{
    /// <summary>
    /// Unwraps a TSO TRANSMIT (XMIT) file into the records of the data set it carries, each with
    /// an RDW, so the result reads like RDW SMF data.
    /// The file is a stream of segments: a length byte (counting itself and the flag byte), a flag
    /// byte (X'80' first segment of a record, X'40' last, X'20' control record, X'10' record number)
    /// and the data. Control records INMR01-INMR07 carry text units; INMR03 starts a file's data
    /// records and INMR06 ends the transmission. A message file sent with the data (INMTERM in its
    /// INMR02) is skipped.
    /// </summary>
    public class XMIReader : ReadOnlyStream
    {
        private const int FirstSegment = 0x80;
        private const int LastSegment = 0x40;
        private const int ControlRecord = 0x20;
        private const int RecordNumber = 0x10;

        private const int INMTERM = 0x0028;
        private const int INMRECFM = 0x0049;
        /// <summary>
        /// INMRECFM flag: varying length records sent without their 4-byte header.
        /// </summary>
        private const int RecfmNoRdw = 0x0002;

        // EBCDIC "INMR0"
        private static readonly byte[] inmr = { 0xC9, 0xD5, 0xD4, 0xD9, 0xF0 };

        private byte[] current = new byte[0];
        private int currentPos;
        private bool ended;

        private int fileNumber;
        private readonly HashSet<int> messageFiles = new HashSet<int>();
        private readonly Dictionary<int, int> fileRecfm = new Dictionary<int, int>();
        // null until the first data record of the file shows whether records carry an RDW
        private bool? hasRdw;

        public XMIReader(Stream Stream) : base(Stream)
        {
        }

        /// <summary>
        /// True when the data starts with an INMR01 control record.
        /// </summary>
        public static bool XMIData(byte[] Data)
        {
            if (Data == null || Data.Length < 8 || (Data[1] & ControlRecord) == 0)
            {
                return false;
            }
            for (int i = 0; i < inmr.Length; i++)
            {
                if (Data[2 + i] != inmr[i])
                {
                    return false;
                }
            }
            return Data[7] == 0xF1;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int total = 0;
            while (total < count)
            {
                if (currentPos >= current.Length && !NextRecord())
                {
                    break;
                }
                int n = Math.Min(count - total, current.Length - currentPos);
                Array.Copy(current, currentPos, buffer, offset + total, n);
                currentPos += n;
                total += n;
            }
            return total;
        }

        /// <summary>
        /// Reads segments until a data record is complete and makes it the current record.
        /// </summary>
        private bool NextRecord()
        {
            MemoryStream record = null;
            bool control = false;
            while (!ended)
            {
                byte[] header = ReadBytes(2);
                if (header == null)
                {
                    if (record != null)
                    {
                        throw new InvalidDataException("XMI data ends inside a record");
                    }
                    ended = true;
                    break;
                }
                int length = header[0];
                int flags = header[1];
                if (length < 2)
                {
                    throw new InvalidDataException("Invalid XMI segment length " + length);
                }
                byte[] data = ReadBytes(length - 2);
                if (data == null)
                {
                    throw new InvalidDataException("XMI data ends inside a segment");
                }
                if ((flags & FirstSegment) != 0)
                {
                    record = new MemoryStream();
                    control = (flags & ControlRecord) != 0;
                }
                if (record == null)
                {
                    throw new InvalidDataException("XMI segment without a first segment");
                }
                record.Write(data, 0, data.Length);
                if ((flags & LastSegment) == 0)
                {
                    continue;
                }
                byte[] r = record.ToArray();
                record = null;
                if (control)
                {
                    Control(r);
                }
                else if ((flags & RecordNumber) == 0 && !messageFiles.Contains(fileNumber))
                {
                    current = WithRdw(r);
                    currentPos = 0;
                    return true;
                }
            }
            return false;
        }

        private void Control(byte[] r)
        {
            if (r.Length < 6)
            {
                throw new InvalidDataException("Invalid XMI control record");
            }
            int id = r[5] - 0xF0;
            if (id == 2 && r.Length >= 10)
            {
                // INMR02: the number of the file it describes, then text units.
                int file = (r[6] << 24) | (r[7] << 16) | (r[8] << 8) | r[9];
                foreach (KeyValuePair<int, byte[]> unit in TextUnits(r, 10))
                {
                    if (unit.Key == INMTERM)
                    {
                        messageFiles.Add(file);
                    }
                    else if (unit.Key == INMRECFM && unit.Value.Length >= 2)
                    {
                        fileRecfm[file] = (unit.Value[0] << 8) | unit.Value[1];
                    }
                }
            }
            else if (id == 3)
            {
                // INMR03: the data records of the next file follow.
                fileNumber++;
                hasRdw = null;
            }
            else if (id == 6)
            {
                ended = true;
            }
        }

        /// <summary>
        /// Text units from start: key, item count, then each item as length and data. Only the
        /// first item of each unit is returned.
        /// </summary>
        private static IEnumerable<KeyValuePair<int, byte[]>> TextUnits(byte[] r, int start)
        {
            int p = start;
            while (p + 4 <= r.Length)
            {
                int key = (r[p] << 8) | r[p + 1];
                int items = (r[p + 2] << 8) | r[p + 3];
                p += 4;
                byte[] first = new byte[0];
                for (int i = 0; i < items && p + 2 <= r.Length; i++)
                {
                    int len = (r[p] << 8) | r[p + 1];
                    p += 2;
                    if (p + len > r.Length)
                    {
                        yield break;
                    }
                    if (i == 0)
                    {
                        first = new byte[len];
                        Array.Copy(r, p, first, 0, len);
                    }
                    p += len;
                }
                yield return new KeyValuePair<int, byte[]>(key, first);
            }
        }

        /// <summary>
        /// Varying length records are normally sent without their RDW, so one is built. A file whose
        /// first record already starts with an RDW giving its own length keeps its records as they
        /// are.
        /// </summary>
        private byte[] WithRdw(byte[] r)
        {
            if (hasRdw == null)
            {
                int recfm;
                bool noRdw = fileRecfm.TryGetValue(fileNumber, out recfm) && (recfm & RecfmNoRdw) != 0;
                hasRdw = !noRdw && r.Length >= 4 && ((r[0] << 8) | r[1]) == r.Length && r[2] == 0 && r[3] == 0;
            }
            if (hasRdw.Value)
            {
                return r;
            }
            int length = r.Length + 4;
            if (length > 0xFFFF)
            {
                throw new InvalidDataException("XMI record too long for an RDW: " + r.Length);
            }
            byte[] v = new byte[length];
            v[0] = (byte)(length >> 8);
            v[1] = (byte)length;
            Array.Copy(r, 0, v, 4, r.Length);
            return v;
        }

        /// <summary>
        /// Exactly count bytes, or null at the end of the data before the first byte.
        /// </summary>
        private byte[] ReadBytes(int count)
        {
            byte[] b = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(b, got, count - got);
                if (n == 0)
                {
                    if (got == 0)
                    {
                        return null;
                    }
                    throw new InvalidDataException("XMI data ends inside a segment");
                }
                got += n;
            }
            return b;
        }
    }
}
