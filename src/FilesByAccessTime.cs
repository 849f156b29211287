using System;
using System.Collections;
using System.IO;

namespace IxleTec
{
    /// <summary>
    /// need this to order Files by LastWriteTime
    /// </summary>
    public class FilesByAccessTime : System.Collections.IComparer
    {
        private int m_greater;

        private FilesByAccessTime(bool ascending)
        {
            m_greater = ascending ? 1 : -1;
        }

        /// <summary>
        /// Only files directly in the directory are listed, matched with the usual * and ?
        /// wildcards.
        /// </summary>
        public static FileInfo[] GetFiles(string directory, string searchPattern, bool ascending)
        {
            string[] files = Directory.GetFiles(directory, searchPattern);
            FileInfo[] fileInfos = new FileInfo[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                fileInfos[i] = new FileInfo(files[i]);
            }
            System.Array.Sort(fileInfos, new FilesByAccessTime(ascending));
            return fileInfos;
        }

        /// <summary>
        /// Ascending puts the file with the earlier LastWriteTime first, descending the later one.
        /// Both items must be FileInfo; anything else ends in a NullReferenceException.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            FileInfo fileInfoLeft = x as FileInfo;
            FileInfo fileInfoRight = y as FileInfo;
            return m_greater * DateTime.Compare(fileInfoLeft.LastWriteTime, fileInfoRight.LastWriteTime);
        }
    }
}
