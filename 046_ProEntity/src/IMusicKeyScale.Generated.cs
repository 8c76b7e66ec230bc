
/*
 * Defines the enums behind the key and scale properties, pairing each member with a ProEnumName
 * string whose numeric suffix is separate from its integer value.
 */
namespace Pro.Entity;

public partial interface IMusicKeyScale
{
    public class Types
    {
        /// <summary>
        /// Values run from 0 to 20 in declaration order, so an unset key reads as AFlat; enharmonic
        /// spellings such as ASharp and BFlat are distinct members.
        /// </summary>
        public enum MusicKey
        {
            [ProEnumName("aflat__22")] AFlat = 0,
            [ProEnumName("a__23")] A = 1,
            [ProEnumName("asharp__24")] ASharp = 2,
            [ProEnumName("bflat__25")] BFlat = 3,
            [ProEnumName("b__26")] B = 4,
            [ProEnumName("bsharp__27")] BSharp = 5,
            [ProEnumName("cflat__28")] CFlat = 6,
            [ProEnumName("c__29")]C = 7,
            [ProEnumName("csharp__30")] CSharp = 8,
            [ProEnumName("dflat__31")] DFlat = 9,
            [ProEnumName("d__32")] D = 10,
            [ProEnumName("dsharp__33")] DSharp = 11,
            [ProEnumName("eflat__34")] EFlat = 12,
            [ProEnumName("e__35")] E = 13,
            [ProEnumName("esharp__36")] ESharp = 14,
            [ProEnumName("fflat__37")] FFlat = 15,
            [ProEnumName("f__38")] F = 16,
            [ProEnumName("fsharp__39")] FSharp = 17,
            [ProEnumName("gflat__40")] GFlat = 18,
            [ProEnumName("g__41")] G = 19,
            [ProEnumName("gsharp__42")] GSharp = 20
        }

        /// <summary>
        /// Major is 0, so an unset scale reads as Major.
        /// </summary>
        public enum MusicScale
        {
            [ProEnumName("major__43")] Major = 0,
            [ProEnumName("minor__44")] Minor = 1,
        }
        
    }


}
