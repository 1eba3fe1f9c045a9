/*
 * Lists each field of the record as a FieldInfo of start offset and byte length, in layout order
 * with no gaps. Each offset equals the previous offset plus its length, ending at 70 + 2 = 72
 * bytes, the SMF7_LEN_V2 value. These offsets must match the ones the typed getters pass to the
 * conversion helpers.
 */
namespace com.lornelor.smf.smf7
{
    using com.lornelor.common;

    public partial class Smf7Record
    {
        internal static class Field
        {
            public static FieldInfo smf7len = new FieldInfo(0, 2);

            public static FieldInfo smf7seg = new FieldInfo(2, 2);

            public static FieldInfo smf7flg = new FieldInfo(4, 1);

            public static FieldInfo smf7rty = new FieldInfo(5, 1);

            public static FieldInfo smf7tme = new FieldInfo(6, 4);

            public static FieldInfo smf7dte = new FieldInfo(10, 4);

            public static FieldInfo smf7sid = new FieldInfo(14, 4);

            public static FieldInfo smf7nro = new FieldInfo(18, 2);

            public static FieldInfo smf7stm = new FieldInfo(20, 4);

            public static FieldInfo smf7std = new FieldInfo(24, 4);

            public static FieldInfo smf7fl1 = new FieldInfo(28, 1);

            public static FieldInfo smf7rsv1 = new FieldInfo(29, 2);

            public static FieldInfo smf7dtyp = new FieldInfo(31, 1);

            public static FieldInfo smf7nrox = new FieldInfo(32, 4);

            /// <summary>
            /// 26 bytes, from 36 through 61, right before smf7tbls at 62.
            /// </summary>
            public static FieldInfo smf7lsn = new FieldInfo(36, 26);

            public static FieldInfo smf7tbls = new FieldInfo(62, 8);

            public static FieldInfo smf7dtypx = new FieldInfo(70, 2);

        }
    }
}
