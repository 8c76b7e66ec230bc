/*
 * Describes one bible installed on disk, identified by a Guid, and turns it into a single
 * pipe-separated string and back for storage.
 */
using System;

namespace ProPresenter.DO.Bibles
{
    public class InstalledBible
    {
        public Guid ID { get; }

        public string TrackingAbbreviation { get; }

        public string Name { get; }

        public BibleFormat Format { get; set; }

        public InstalledBible(Guid id, string trackingAbbreviation, string name, BibleFormat format)
        {
            ID = id;
            TrackingAbbreviation = trackingAbbreviation;
            Name = name;
            Format = format;
        }

        /// <summary>
        /// Writes ID, tracking abbreviation, name and the numeric value of the format, in that
        /// order. For example, an ID, "ABC" and "Sample" with its format number n become
        /// "id|ABC|Sample|n".
        /// </summary>
        public static string Encode(InstalledBible bible)
        {
            const char Separator = '|';

            var parts = new object[]
            {
                bible.ID,
                bible.TrackingAbbreviation,
                bible.Name,
                (int) bible.Format
            };

            return string.Join(Separator, parts);
        }

        public static InstalledBible Decode(string encodedData)
        {
            var parts = encodedData.Split('|');
            // Decode needs exactly four fields, so an abbreviation or name that contains '|' makes
            // it throw ArgumentException. A badly formed Guid or format number makes Guid.Parse or
            // int.Parse throw.
            if (parts.Length != 4)
            {
                throw new ArgumentException();
            }
            return new InstalledBible(Guid.Parse(parts[0]), parts[1], parts[2], (BibleFormat)int.Parse(parts[3]));
        }
    }
}
