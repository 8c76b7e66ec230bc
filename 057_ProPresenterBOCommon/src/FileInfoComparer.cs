/*
 * Orders FileInfo objects by name through StringLogicalComparer after dropping the last five
 * characters of each name, so embedded numbers sort by value. A pair with any non-FileInfo operand
 * yields -1.
 */
using System.IO;
using System.Collections;

namespace ProPresenter.BO.Common
{
    public class FileInfoComparer : IComparer
    {
        public FileInfoComparer()
        {
            NumericComparer comparer = new NumericComparer();
        }

        public int Compare(object x, object y)
        {
            if (x is FileInfo && y is FileInfo)
            {
                FileInfo fix = x as FileInfo;
                FileInfo fiy = y as FileInfo;
                return StringLogicalComparer.Compare(fix.Name.Substring(0, fix.Name.Length - 5), fiy.Name.Substring(0, fiy.Name.Length - 5));
            }
            else
                return -1;
        }
    }
}
