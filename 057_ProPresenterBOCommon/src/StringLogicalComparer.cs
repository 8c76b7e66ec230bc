/*
 * Compares strings the way a file browser orders names: digit runs compare by numeric value,
 * letters ignore case, and other characters compare by code. Compare walks both strings with
 * separate positions. When both positions sit on a digit, it hands off to CompareNum, which uses
 * ScanNumEnd to find each run's end and first non-zero digit, then moves both positions to the
 * run's last digit. For example, "A_4" sorts before "A_10" because 4 has fewer significant digits
 * than 10.
 */
using System;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// compare e.g. A_10.jpg and A_4.jpg so that it behaves like the explorer...
    /// http://www.zdnet.de/blog/cityindex/sortieren-strings-und-datenraume-die-sich-wie-explorer-verhalten_5413910
    /// </summary>
    public class StringLogicalComparer
    {
        /// <summary>
        /// Null sorts before any string and empty before any non-empty one. Two nulls or two
        /// empties are equal.
        /// </summary>
        public static int Compare(string s1, string s2)
        {
            //get rid of special cases
            if ((s1 == null) && (s2 == null))
            {
                return 0;
            }
            else
                if (s1 == null)
                {
                    return -1;
                }
            else
                    if (s2 == null)
                    {
                        return 1;
                    }

            if (s1.Equals(string.Empty) && s2.Equals(string.Empty))
            {
                return 0;
            }
            else
                if (s1.Equals(string.Empty))
                {
                    return -1;
                }
            else
                    if (s2.Equals(string.Empty))
                    {
                        return 1;
                    }

            //if we get here, both strings are not null !
            var isLetterOrDigit1 = Char.IsLetterOrDigit(s1, 0);
            var isLetterOrDigit2 = Char.IsLetterOrDigit(s2, 0);

            // A string starting with a letter or digit sorts after one starting with anything
            // else, e.g. "_b" before "a".
            if (isLetterOrDigit1 && !isLetterOrDigit2)
            {
                return 1;
            }
            else
                if (!isLetterOrDigit1 && isLetterOrDigit2)
                {
                    return -1;
                }

            int pos1 = 0;
            int pos2 = 0;
            int result = 0;

            //walk ove strings...
            do
            {
                var isDigit1 = Char.IsDigit(s1, pos1);
                var isDigit2 = Char.IsDigit(s2, pos2);

                //no digits
                if (!isDigit1 && !isDigit2)
                {
                    var isLetter1 = Char.IsLetter(s1, pos1);
                    var isLetter2 = Char.IsLetter(s2, pos2);

                    // Two letters compare by their lowercase forms. Two characters that are
                    // neither letter nor digit compare by raw code.
                    if ((isLetter1 && isLetter2) || (!isLetter1 && !isLetter2))
                    {
                        if (isLetter1 && isLetter2)
                        {
                            result = Char.ToLower(s1[pos1]).CompareTo(Char.ToLower(s2[pos2]));
                        }
                        else
                        {
                            //compare two comma etc.
                            result = s1[pos1].CompareTo(s2[pos2]);
                        }

                        if (result != 0)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        //one is letter, other not
                        if (!isLetter1 && isLetter2)
                        {
                            // A non-letter sorts before a letter, e.g. "a-" before "ab".
                            return -1;
                        }
                        else
                            if (isLetter1 && !isLetter2)
                            {
                                return 1;
                            }
                    }
                }
                //numbers
                else
                    if (isDigit1 && isDigit2)
                    {
                        result = CompareNum(s1, ref pos1, s2, ref pos2);
                        if (result != 0)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        //case where one is a digit
                        if (isDigit1)
                        {
                            // A digit sorts before any non-digit, e.g. "a1" before "ab" and "a1"
                            // before "a-".
                            return -1;
                        }
                        else
                            if (isDigit2)
                            {
                                return 1;
                            }
                    }

                // After a number, each position sits on its run's last digit, so this step moves
                // past both runs. Runs of different lengths leave the two positions at different
                // offsets.
                pos1++;
                pos2++;

                // When both strings end together they are equal. When only s1 ends, the shorter
                // prefix sorts first.
                if (pos1 >= s1.Length && pos2 >= s2.Length) { return 0; }
                if (pos1 >= s1.Length) { return -1; }

            } while (pos2 < s2.Length);

            // Reached when s2 runs out while s1 still has characters, so s1 sorts after.
            return 1;
        }

        /// <summary>
        /// Orders two digit runs by their count of significant digits, then digit by digit, then by
        /// total length. It also sets i1 and i2 to each run's last digit for the caller.
        /// </summary>
        static int CompareNum(string s1, ref int i1, string s2, ref int i2)
        {
            //lets compare these digits...
            int nzStart1 = i1;
            int nzStart2 = i2;
            int end1 = i1;
            int end2 = i2;
            ScanNumEnd(s1, i1, ref end1, ref nzStart1);
            ScanNumEnd(s2, i2, ref end2, ref nzStart2);

            int start1 = i1;
            i1 = end1 - 1;

            int start2 = i2;
            i2 = end2 - 1;

            //zero length
            var zeroLength1 = end1 - nzStart1;
            var zeroLength2 = end2 - nzStart2;

            // Fewer significant digits means a smaller value, e.g. "9" against "10" gives -1.
            // Leading zeros don't count.
            if (zeroLength1 < zeroLength2)
            {
                return -1;
            }
            else
                if (zeroLength1 > zeroLength2)
                {
                    return 1;
                }

            //we know both have the same number of zero's
            int tmpStart1 = nzStart1;
            int tmpStart2 = nzStart2;

            //need to compare these..
            while (tmpStart1 <= i1)
            {
                var result = s1[tmpStart1].CompareTo(s2[tmpStart2]);

                if (result != 0)
                {
                    return result;
                }

                tmpStart1++;
                tmpStart2++;

            }

            //numbers are identical up to the length of the shortest...

            //now compare the number length
            //get the length of both numbers!
            var pureNumberLength1 = end1 - start1;
            var pureNumberLength2 = end2 - start2;

            // Equal values are split by leading zeros, and the longer run sorts first: "007" comes
            // before "7", and "000" against "0" gives -1.
            if (pureNumberLength1 == pureNumberLength2)
            {
                return 0;
            }
            else
                if (pureNumberLength1 > pureNumberLength2)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
        }

        /// <summary>
        /// Moves end past the digits that begin at start, and nzStart past the leading zeros. For
        /// "0070" from 0, nzStart becomes 2 and end becomes 4.
        /// </summary>
        static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
        {
            nzStart = start;
            end = start;
            bool countZeros = true;

            while (char.IsDigit(s, end))
            {
                if (countZeros && (s[end].Equals('0')))
                {
                    nzStart++;
                }
                else
                {
                    countZeros = false;
                }

                end++;

                // Stopping here matters because Char.IsDigit(s, index) throws when index equals
                // the string length.
                if (end >= s.Length)
                {
                    return;
                }
            }
        }
    }
}
