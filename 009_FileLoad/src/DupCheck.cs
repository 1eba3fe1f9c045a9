/*
 * Detects whether any 64-bit record hash was added more than once while keeping memory bounded.
 * Hashes collect in a list; when the list reaches its cap it is sorted and checked for adjacent
 * repeats, and if it has none it is written to a temp file and cleared, so each temp file holds a
 * sorted run with no repeats. HasDups checks and saves the remaining list the same way, then
 * merges all runs through HashFile readers. Dispose deletes the temp files and ignores delete
 * errors.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace FileLoad
{
    public class DupCheck : IDisposable
    {
        /// <summary>
        /// At 8 bytes per hash, 2,097,152 hashes make up the 16 MB cap.
        /// </summary>
        private const int maxList = 2097152; // 16 MB
        private List<ulong> hashes;
        private List<FileInfo> tempfiles;
        /// <summary>
        /// Once this is set, no further hashes are stored and HasDups answers true without merging.
        /// </summary>
        private Boolean dupFound;
        private Boolean isDisposed;

        public DupCheck()
        {
            hashes = new List<ulong>(maxList/4); // start with a smaller size, will grow if needed
            tempfiles = new List<FileInfo>();
        }

        ~DupCheck()
        {
            Dispose(false);
        }

        protected void Dispose(Boolean disposing)
        {
            foreach (FileInfo f in tempfiles)
            {
                try{f.Delete();}
                catch (Exception){}
            }
            tempfiles.Clear();
            isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void AddHash(ulong Hash)
        {
            if (!dupFound)
            {
                // Reaching the cap triggers the check and the spill. The new hash then goes into
                // the emptied list, or it is dropped if a repeat was found.
                if (hashes.Count >= maxList)
                {
                    // existing temp files are sorted.  Only need to check if we can dup with the current sort.
                    if (CurrentListHasDups)
                    {
                        dupFound = true;
                    }
                    else
                    {
                        SaveCurrentList();
                    }
                }
                if (!dupFound)
                {
                    hashes.Add(Hash);
                }
            }
        }

        /// <summary>
        /// Relies on CurrentListHasDups having just sorted the list, so the file is written in
        /// ascending order, 8 bytes per hash.
        /// </summary>
        private void SaveCurrentList()
        {
            if (hashes.Count > 0)
            {
                FileInfo file = new FileInfo(Path.GetTempFileName());
                tempfiles.Add(file);
                BinaryWriter writer = new BinaryWriter(file.Open(FileMode.Open, FileAccess.Write, FileShare.None));
                for (int i = 0; i < hashes.Count; i++)
                {
                    writer.Write(hashes[i]);
                }
                writer.Close();
                hashes.Clear();
            }
        }

        public Boolean HasDups
        {
            get
            {
                if (dupFound)
                {
                    return true;
                }
                else if (tempfiles.Count == 0)
                {
                    return CurrentListHasDups;
                }
                else
                {
                    // Repeats inside a single run are ruled out here and before each earlier
                    // spill, so the merge only has to find values that two runs share.
                    if (CurrentListHasDups)
                        return true;

                    SaveCurrentList();
                    List<HashFile> files = new List<HashFile>();
                    foreach (FileInfo f in tempfiles)
                    {
                        files.Add(new HashFile(f, 20*1024)); // 160K buffer for each input file
                    }
                    // Priming moves every reader onto its first value, which is also its smallest.
                    foreach (HashFile f in files)
                    {
                        f.MoveNext();
                    }
                    // Taking the minimum at each step yields all hashes in ascending order, so any
                    // repeat shows up as two consecutive equal values.
                    HashFile min = files[0];
                    for (int i = 1; i < files.Count; i++)
                    {// find lowest file
                        if (files[i].Current < min.Current)
                        {
                            min = files[i];
                        }
                    }
                    ulong lastHash = min.Current;
                    if (!min.MoveNext())
                        files.Remove(min);

                    Boolean dupsFound = false;

                    // Runs that reach their end are removed; their readers were already closed
                    // when HashFile hit end of file. The loop stops once one run is left.
                    while (files.Count > 1 && !dupsFound)
                    {
                        min = files[0];
                        for (int i = 1; i < files.Count; i++)
                        {// find lowest file
                            if (files[i].Current < min.Current)
                            {
                                min = files[i];
                            }
                        }
                        // For example, with runs {3, 7} and {5, 7}, the merge takes 3, then 5,
                        // then 7, and then finds the other run's 7 equal to lastHash.
                        if (min.Current == lastHash)
                        {
                            dupsFound = true;
                        }
                        else
                        {
                            lastHash = min.Current;
                            if (!min.MoveNext())
                            {// end of this file
                                files.Remove(min);
                            }
                        }
                    }
                    // With one run left, its remaining values are ascending and distinct, so only
                    // its current value can match the last hash taken.
                    if (!dupsFound)
                    {
                        dupsFound = lastHash == files[0].Current;
                    }
                    // close all files
                    foreach (HashFile f in files)
                    {
                        f.Close();
                    }
                    return dupsFound;
                }
            }
        }

        private Boolean CurrentListHasDups
        {
            get
            {
                if (hashes.Count == 0)
                    return false;

                // Sorting in place is what leaves the list in order for SaveCurrentList.
                hashes.Sort();
                Boolean dupsFound = false;
                for (int i = 1; i < hashes.Count; i++)
                {
                    if (hashes[i] == hashes[i - 1])
                    {
                        dupsFound = true;
                        break;
                    }
                }
                return dupsFound;
            }
        }
    }
}
