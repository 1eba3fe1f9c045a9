/*
 * Reads and writes streams of variable-length records, each beginning with a 4-byte descriptor
 * whose length counts the descriptor itself. VRecordReader pulls one segment at a time through
 * ReadSegment and ReadBytes, and Read joins first, middle and last segments into one complete
 * record. A segment that arrives out of order is kept in savedSegment for the next Read.
 * VRecordWriter writes record bytes back unchanged, the attributes carry field offsets and formats
 * that can be copied from a property of another type, and SMFSection adds byte-wise equality,
 * hashing, dumps and bounded slices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace SMF
{
    /// <summary>
    /// Holds the whole record, descriptor included. The copy constructor shares the same array
    /// rather than copying it.
    /// </summary>
    public class VRecord
    {
        protected byte[] data;

        public VRecord(VRecord Record)
        {
            data = Record.data;
        }
        public VRecord(byte[] Record)
        {
            data = Record;
        }

        public int Length
        {
            get
            {
                return data.Length;
            }
        }

        /// <summary>
        /// Builds a new descriptor from bytes 0-2 on each access.
        /// </summary>
        public RecordDescriptor RDW
        {
            get
            {
                return new RecordDescriptor(data);
            }
        }

        public void WriteStream(Stream Stream)
        {
            Stream.Write(data, 0, data.Length);
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }
    }

    public class VRecordReader
    {
        public Stream stream;
        /// <summary>
        /// Holds a complete or first segment that arrived while an unfinished record was being
        /// joined. The next Read starts from it.
        /// </summary>
        VRecord savedSegment;
        /// <summary>
        /// Counts the bytes taken from the stream so far; ReadBytes advances it.
        /// </summary>
        long position;

        public VRecordReader(string Filename)
        {
            stream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            position = 0;
        }

        public VRecordReader(System.IO.Stream Stream)
        {
            stream = Stream;
            position = 0;
        }

        /// <summary>
        /// Returns the next complete record, or null at a clean end of stream. A joined record's
        /// length is the first segment's length plus each later segment's length minus 4, e.g.
        /// segments of 100, 80 and 50 bytes join into 100+76+46 = 222 bytes.
        /// </summary>
        public VRecord Read()
        {
            VRecord lastSegment = null;
            VRecord rtn;

            if (savedSegment != null)
            {
                lastSegment = rtn = savedSegment;
                savedSegment = null;
            }
            else
            {
                lastSegment = rtn = ReadSegment();
                if (lastSegment == null) return null;
            }

            RecordDescriptor currentSegmentRDW = rtn.RDW;

            if (!(currentSegmentRDW.complete_record()))
            {
                // A record may only start with a complete or first segment, so a stray middle or
                // last segment throws.
                if (!currentSegmentRDW.first_segment()) throw new VBSException("Incomplete VBS record", rtn.Data);

                Queue<VRecord> records = new Queue<VRecord>();
                records.Enqueue(lastSegment);

                int length = currentSegmentRDW.length();

                if (!currentSegmentRDW.last_segment())
                {
                    do
                    {
                        lastSegment = ReadSegment();
                        if (lastSegment == null)
                        {
                            throw new VBSException("Incomplete VBS record", records.Peek().Data);
                        }

                        currentSegmentRDW = lastSegment.RDW;
                        // Any other segment type ends this record with an exception that carries
                        // the first segment's bytes. If that segment can start a record, it is
                        // saved for the next Read.
                        if (!(currentSegmentRDW.middle_segment() || currentSegmentRDW.last_segment()))
                        {
                            if (currentSegmentRDW.first_segment() || currentSegmentRDW.complete_record())
                                savedSegment = lastSegment;

                            throw new VBSException("Incomplete VBS record", records.Peek().Data);
                        }

                        length += currentSegmentRDW.length() - 4;
                        records.Enqueue(lastSegment);
                    } while (!(currentSegmentRDW.last_segment()));
                }

                // The joined record gets a new descriptor: the big-endian length in bytes 0-1 and
                // zeros in bytes 2-3, so its segment code reads as complete. Each segment's data
                // is appended without its own 4-byte descriptor.
                byte[] newData = new byte[length];
                newData[0] = (byte)(length >> 8);
                newData[1] = (byte)(length % 256);

                int inc = 4;
                if (records.Count > 0)
                {
                    do
                    {
                        rtn = records.Dequeue();
                        Array.Copy(rtn.Data, 4, newData, inc, rtn.Data.Length - 4);
                        inc += rtn.Data.Length - 4;
                    } while (records.Count > 0);
                }
                rtn = new VRecord(newData);
            }

            return rtn;
        }

        public void Close()
        {
            stream.Close();
        }

        public long Position
        {
            get { return position; }
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked for, so this loops until count bytes have
        /// arrived or Read returns 0 at end of stream. It returns the number of bytes actually
        /// read.
        /// </summary>
        private int ReadBytes(byte[] buffer, int offset, int count)
        {
            int total = 0;
            int nRead;
            do
            {
                nRead = stream.Read(buffer, offset, count);
                total += nRead;
                offset += nRead;
                count -= nRead;
            } while (nRead > 0 && count > 0);

            position += total;
            return total;
        }

        /// <summary>
        /// Returns null only when the stream ends exactly on a record boundary. One to three
        /// leftover bytes, a length under 4, or a short body throw InvalidDataException carrying
        /// the bytes read so far.
        /// </summary>
        VRecord ReadSegment()
        {
            int bytesRead;

            byte[] checkBytes = new byte[RecordDescriptor.rdw_size];

            bytesRead = ReadBytes(checkBytes, 0, RecordDescriptor.rdw_size);
            if (bytesRead == RecordDescriptor.rdw_size)
            {
                ushort recLength = new RecordDescriptor(checkBytes).length();

                int remainingLength = (recLength - RecordDescriptor.rdw_size);

                if (remainingLength < 0)
                    throw new InvalidDataException("Wrong length record", checkBytes);

                byte[] record = new byte[recLength];

                Array.Copy(checkBytes, record, RecordDescriptor.rdw_size);

                bytesRead = ReadBytes(record, RecordDescriptor.rdw_size, remainingLength);
                if (bytesRead != remainingLength)
                {
                    byte[] trimmed = new byte[bytesRead + RecordDescriptor.rdw_size];
                    Array.Copy(record, 0, trimmed, 0, trimmed.Length);
                    throw new InvalidDataException("Wrong length record", trimmed);
                }
                return new VRecord(record);
            }
            else if (bytesRead == 0)
            {
                return null;
            }
            else
            {
                byte[] trimmed = new byte[bytesRead];
                Array.Copy(checkBytes, 0, trimmed, 0, trimmed.Length);
                throw new InvalidDataException("Incomplete record", trimmed);
            }
        }
    }

    public class VRecordWriter
    {
        Stream stream;

        public VRecordWriter(string Filename)
        {
            // CreateNew makes this constructor throw if the file already exists.
            stream = new FileStream(Filename, FileMode.CreateNew, FileAccess.Write);
        }

        public VRecordWriter(System.IO.Stream Stream)
        {
            stream = Stream;
        }

        public void Write(VRecord Record)
        {
            // Writes the record's bytes, descriptor included, with no framing added.
            Record.WriteStream(stream);
        }

        public void Close()
        {
            stream.Close();
        }
    }

    public partial class FieldAttribute : Attribute
    {
        double offset = 0;
        Type parentType;
        string format;

        public FieldAttribute()
        {
        }

        public FieldAttribute(double offset)
        {
            this.offset = offset;
        }

        /// <summary>
        /// Copies Offset and Format from the first FieldAttribute on the named public property of
        /// header. ParentType is set, and so Inherited is true, even when no such property or
        /// attribute exists.
        /// </summary>
        public FieldAttribute(Type header, string field)
        {
            this.parentType = header;
            PropertyInfo pInfo = header.GetProperty(field);
            if (pInfo != null)
            {
                Object[] objects = pInfo.GetCustomAttributes(typeof(FieldAttribute), true);
                if (objects.Length > 0)
                {
                    FieldAttribute attribute = (FieldAttribute)objects[0];
                    offset = attribute.Offset;
                    format = attribute.Format;
                }
            }
        }

        public double Offset
        {
            get
            {
                return offset;
            }

            set
            {
                offset = value;
            }
        }

        public Type ParentType
        {
            get
            {
                return parentType;
            }

            set
            {
                parentType = value;
            }
        }

        public string Format
        {
            get
            {
                return format;
            }

            set
            {
                format = value;
            }
        }


        public bool Inherited
        {
            get
            {
                return parentType != null;
            }
        }
    }

    public class ExcelFormatAttribute : Attribute
    {
        string excelFormat;

        public ExcelFormatAttribute()
        {
        }

        public ExcelFormatAttribute(string format)
        {
            excelFormat = format;
        }

        /// <summary>
        /// Copies ExcelFormat from the first ExcelFormatAttribute on the named property, leaving it
        /// null if none is found. Unlike FieldAttribute, it keeps no parent type.
        /// </summary>
        public ExcelFormatAttribute(Type header, string field)
        {
            PropertyInfo pInfo = header.GetProperty(field);
            if (pInfo != null)
            {
                Object[] objects = pInfo.GetCustomAttributes(typeof(ExcelFormatAttribute), true);
                if (objects.Length > 0)
                {
                    ExcelFormatAttribute attribute = (ExcelFormatAttribute)objects[0];
                    excelFormat = attribute.ExcelFormat;
                }
            }
        }

        public string ExcelFormat
        {
            get
            {
                return excelFormat;
            }

            set
            {
                excelFormat = value;
            }
        }
    }

    public class SMFSection
    {
        /// <summary>
        /// Created on the first Dump access and reused afterwards.
        /// </summary>
        DataDump dump;

        protected internal byte[] data;

        public SMFSection(byte[] Data) { data = Data; }

        public List<string> Dump
        {
            get
            {
                if (dump == null)
                {
                    dump = new DataDump(data);
                }

                return dump.Dump;
            }
        }

        /// <summary>
        /// Folds each byte in as hash*23 + byte, starting from 17 and wrapping on overflow, e.g.
        /// {1, 2} gives 17*23+1 = 392, then 392*23+2 = 9018.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                uint hash = 17;

                for (int i = 0, stop = data.Length; i < stop; ++i)
                    hash = hash * 23 + data[i];

                return (int)hash;
            }
        }

        /// <summary>
        /// Two sections are equal only if they have the same runtime type and identical bytes, so
        /// sections of different types never match. If both share one array, the byte loop is
        /// skipped.
        /// </summary>
        public override bool Equals(object o)
        {
            if (Object.ReferenceEquals(o, null)) return false;
            if (Object.ReferenceEquals(o, this)) return true;

            if (o.GetType() != this.GetType()) return false;

            SMFSection other = o as SMFSection;
            if (Object.ReferenceEquals(data, other.data)) return true;

            byte[] thatData = other.data;
            byte[] thisData = this.data;

            int length = thisData.Length;
            if (length != thatData.Length) return false;

            for (int i = 0, stop = length; i < stop; ++i)
            {
                if (thisData[i] != thatData[i]) return false;
            }

            return true;

        }

        /// <summary>
        /// Returns a copy of Length bytes starting at Offset, and throws ApplicationException if
        /// that range runs past the end of the section.
        /// </summary>
        protected byte[] SectionData(int Offset, int Length)
        {
            byte[] rtn;

            byte[] data = this.data;

            if (data.Length < Offset + Length)
                throw new ApplicationException("Requested data overflows section");

            rtn = new byte[Length];
            Array.Copy(data, Offset, rtn, 0, Length);

            return rtn;
        }

    }
}
