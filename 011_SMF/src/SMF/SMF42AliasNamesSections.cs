using System.Collections.Generic;

namespace SMF
{
    /// <summary>
    /// Alias names of a deleted member (type 42 subtype 21): a 2-byte count, then the entries,
    /// each a 2-byte length followed by the name.
    /// </summary>
    public class SMF4221AliasNamesSection : SMFSection
    {
        public SMF4221AliasNamesSection(byte[] Data)
            : base(Data)
        {
        }

        public List<SMF4221AliasName> Aliases
        {
            get
            {
                List<SMF4221AliasName> aliases = new List<SMF4221AliasName>();
                foreach (byte[] entry in SMF42AliasEntries.Split(data))
                {
                    aliases.Add(new SMF4221AliasName(new SMF4221AliasNamesEntry(entry).SMF42LAN));
                }
                return aliases;
            }
        }
    }

    /// <summary>
    /// Alias names of an added or replaced member (type 42 subtype 24), laid out as for subtype 21.
    /// </summary>
    public class SMF4224AliasNamesSection : SMFSection
    {
        public SMF4224AliasNamesSection(byte[] Data)
            : base(Data)
        {
        }

        public List<SMF4224AliasName> Aliases
        {
            get
            {
                List<SMF4224AliasName> aliases = new List<SMF4224AliasName>();
                foreach (byte[] entry in SMF42AliasEntries.Split(data))
                {
                    aliases.Add(new SMF4224AliasNamesEntry(entry).ToSMF4224AliasName());
                }
                return aliases;
            }
        }
    }

    internal static class SMF42AliasEntries
    {
        /// <summary>
        /// The entries of an alias names section; an entry that runs past the data ends the list.
        /// </summary>
        public static List<byte[]> Split(byte[] data)
        {
            List<byte[]> entries = new List<byte[]>();
            int count = data.Length >= 2 ? halfword.to_int(data, 0) : 0;
            int position = 2;
            for (int i = 0; i < count && position + 2 <= data.Length; i++)
            {
                int length = 2 + halfword.to_int(data, position);
                if (position + length > data.Length)
                    break;
                byte[] entry = new byte[length];
                System.Array.Copy(data, position, entry, 0, length);
                entries.Add(entry);
                position += length;
            }
            return entries;
        }
    }
}
