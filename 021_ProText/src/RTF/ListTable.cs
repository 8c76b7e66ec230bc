/*
 * Keeps the lists read from an RTF list table, keyed by the list index the caller supplies, and
 * builds their numbering levels. A caller adds a list with AddList and then adds each level to it
 * with AddLevel. AddLevel turns the scheme and bullet flag into a NumberingType before it stores a
 * LevelData. GetListData and the ListData property read the result back, and Clear empties the
 * table between documents.
 */
using Pro.Text.RTF.Tokens;
using System;
using System.Collections.Generic;
using System.Linq;
using NumberingType = Pro.Text.RTF.Tokens.LevelNumberType.NumberType;

namespace Pro.Text.RTF
{
    internal class ListTable
    {
        //###........................................................................................

        public ListData[] ListData
        {
            // Each read returns a new array, so callers can't change the table through it; entries
            // come out in the dictionary's enumeration order.
            get { return _listData.Values.ToArray(); }
        }

        //###........................................................................................

        public void AddList(int listIndex)
        {
            // Each new ListData gets Count + 1, so lists are numbered 1, 2, 3 in the order they
            // are added, and numbering restarts at 1 after Clear. A listIndex that is already
            // present makes Dictionary.Add throw ArgumentException.
            _listData.Add(listIndex, new ListData(_listData.Count + 1));
        }

        //###........................................................................................

        public void AddLevel(int listIndex, FollowType follow, NumberingScheme numberingScheme, string numberingFormat, bool isBullet, int startNumber)
        {
            // A bullet flag overrides whatever scheme was passed.
            var type = ParseNumberingScheme(numberingScheme, isBullet);

            // listIndex must already have been added with AddList, or the dictionary indexer
            // throws KeyNotFoundException.
            _listData[listIndex].Levels.Add(new LevelData(follow, type, numberingFormat, startNumber));
        }

        //###........................................................................................

        public ListData GetListData(int listIndex)
        {
            // An unknown index gives null rather than an exception, unlike AddLevel.
            if (!_listData.TryGetValue(listIndex, out var value))
            {
                return null;
            }

            return value;
        }

        //###........................................................................................

        public void Clear()
        {
            _listData.Clear();
        }

        //###........................................................................................

        private NumberingType ParseNumberingScheme(NumberingScheme numberingScheme, bool isBullet)
        {
            // This is checked first, so a bullet level never reaches the switch and its scheme is
            // never validated.
            if (isBullet)
            {
                return NumberingType.Bullet;
            }
            
            switch (numberingScheme)
            {
                case NumberingScheme.Arabic:
                    return NumberingType.Arabic;
                case NumberingScheme.ArabicWithLeadingZero:
                    return NumberingType.ArabicWithLeadingZero;
                case NumberingScheme.OrdinalNumber:
                    return NumberingType.OrdinalNumber;
                case NumberingScheme.UppercaseRomanNumeral:
                    return NumberingType.UppercaseRomanNumeral;
                case NumberingScheme.LowercaseRomanNumeral:
                    return NumberingType.LowercaseRomanNumeral;
                case NumberingScheme.UppercaseLetter:
                    return NumberingType.UppercaseLetter;
                case NumberingScheme.LowercaseLetter:
                    return NumberingType.LowercaseLetter;
                case NumberingScheme.LowercaseRussianAlphabet:
                    return NumberingType.LowercaseRussianAlphabet;
                case NumberingScheme.UppercaseRussianAlphabet:
                    return NumberingType.UppercaseRussianAlphabet;
                case NumberingScheme.LowercaseGreekNumerals:
                    return NumberingType.LowercaseGreekNumerals;
                case NumberingScheme.UppercaseGreekNumerals:
                    return NumberingType.UppercaseGreekNumerals;
                // Any scheme without a matching NumberingType, including an undefined enum value,
                // throws NotSupportedException out of AddLevel.
                default:
                    throw new NotSupportedException();
            }
        }

        //###........................................................................................

        private Dictionary<int, ListData> _listData = [];
    }
}
