/*
 * Holds one data set's location and catalog attributes and builds its name from Dir and Name: a
 * dotted MVS name when neither part contains a slash or a single quote, otherwise a path joined
 * with a slash.
 */
using System;

namespace FileLoad
{
    public class DatasetInfo
    {
        public String Dir { get; set; }
        public String Name { get; set; }
        public String DatasetName
        {
            get
            {
                // A data set listed by its full name (z/OSMF) has no Dir.
                if (Dir == null)
                    return Name;
                // For example, Dir "PROD.SMF" and Name "DAILY" give "PROD.SMF.DAILY", while Dir
                // "/u/smf" and Name "day1" give "/u/smf/day1".
                if (SimpleMvsDataset(Dir) && SimpleMvsDataset(Name))
                    return Dir + "." + Name;
                else
                    return Dir + "/" + Name;
            }
        }

        public String FullName
        {
            get
            {
                // The dotted form here is wrapped in single quotes, as in 'PROD.SMF.DAILY', while
                // a path is returned unquoted.
                if (SimpleMvsDataset(Dir) && SimpleMvsDataset(Name))
                    return "'" + Dir + "." + Name + "'";
                else
                    return Dir + "/" + Name;
            }
        }

        public static Boolean SimpleMvsDataset(String Name)
        {
            return Name.IndexOf("/") == -1 && Name.IndexOf("'") == -1;
        }

        public String Volume { get; set; }
        public String Unit { get; set; }
        public int? Extents { get; set; }
        public int? Used { get; set; }
        public string Recfm { get; set; }
        public int? Lrecl { get; set; }
        public int? Blksize { get; set; }
        public String Dsorg { get; set; }
        public DateTime? Referred { get; set; }
    }

}
