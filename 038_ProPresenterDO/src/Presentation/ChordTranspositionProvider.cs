/*
 * Transposes one chord string from a base key to a target key through the native ProChords
 * routine, and reports which character ranges of the result should be drawn as superscript.
 * ChordTranspose maps the managed note, scale and notation enums to their native counterparts with
 * the private helpers. It then pins a NUL-terminated UTF-8 copy of the chord and a fixed-size
 * output buffer, and lets the native call fill that buffer and a superscript range record. Finally
 * it copies both back into managed values.
 */
using Pro.Text;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Utility;
using ProPresenter.DO.Chords;
using Pro.Common.Utility;

namespace ProPresenter.DO.Presentation;

public static class ChordTranspositionProvider
{
    /// <summary>
    /// When a key or the chord is missing, the chord comes back unchanged with an empty range
    /// array, so callers can always iterate the ranges without a null check.
    /// </summary>
    public static void ChordTranspose(Key? baseKey, Key? targetKey, ChordProNotationType notationType, string? originalChord, out string? transposedChord, out (int StartIndex, int EndIndex)[] superscriptRanges)
    {
        // Early return in unit test environment or if any data is missing
        if (UnitTestDetector.IsInUnitTest || baseKey is null || targetKey is null || string.IsNullOrWhiteSpace(originalChord))
        {
            transposedChord = originalChord;
            superscriptRanges = Array.Empty<(int StartIndex, int EndIndex)>();
            return;
        }

        var fromNote = GetNote(baseKey);
        var toNote = GetNote(targetKey);
        var fromKeyType = GetScale(baseKey);
        var toKeyType = GetScale(targetKey);
        var notationStyle = GetNotationStyle(notationType);
        
        // The native call fills this record with a range count and that many start/end pairs.
        var proSuperscriptRangeData = new ProSuperscriptRangeData();
        // The output buffer allows 32 characters beyond the input so the result may be longer than
        // the source; for "Am7" (length 3) the buffer is 35. The same size is passed to the native
        // side as its limit.
        var maxLength = (uint)(originalChord.Length + 32);
        // GetBytes adds no terminator, and the native side reads the chord as a C string, so the
        // NUL is appended to the text before encoding.
        var sourceBytes = System.Text.Encoding.UTF8.GetBytes(originalChord + "\0");
        var outputBuffer = new sbyte[maxLength];
        unsafe
        {
            // Both arrays are pinned so the garbage collector cannot move them during the native
            // call; the pointers are only valid inside this block, so results are copied out here.
            fixed (byte* chord = sourceBytes)
            fixed (sbyte* transposed = outputBuffer)
            {
                ProChords.ChordTranspose(
                    fromNote,
                    fromKeyType,
                    toNote,
                    toKeyType,
                    notationStyle,
                    (IntPtr)chord,
                    transposed,
                    maxLength,
                    proSuperscriptRangeData);

                // Reads the output buffer up to its first NUL.
                transposedChord = StringMarshalling.StringFromCString((IntPtr)transposed);

                // Only the first RangeCount entries are read and converted to int tuples; a count
                // of zero yields an empty array.
                superscriptRanges = Enumerable.Range(0, (int)proSuperscriptRangeData.RangeCount)
                    .Select(i => (
                        StartIndex: (int)proSuperscriptRangeData.Ranges[i].StartIndex,
                        EndIndex: (int)proSuperscriptRangeData.Ranges[i].EndIndex))
                    .ToArray();
            }
        }
    }

    /// <summary>
    /// Unmatched notes fall back to C instead of throwing.
    /// </summary>
    private static ProChordNote GetNote(Key key)
    {
        return key.Note switch
        {
            Note.Ces => ProChordNote.Ces,
            Note.C => ProChordNote.C,
            Note.Cis => ProChordNote.Cis,
            Note.Des => ProChordNote.Des,
            Note.D => ProChordNote.D,
            Note.Dis => ProChordNote.Dis,
            Note.Ees => ProChordNote.Ees,
            Note.E => ProChordNote.E,
            Note.Eis => ProChordNote.Eis,
            Note.Fes => ProChordNote.Fes,
            Note.F => ProChordNote.F,
            Note.Fis => ProChordNote.Fis,
            Note.Ges => ProChordNote.Ges,
            Note.G => ProChordNote.G,
            Note.Gis => ProChordNote.Gis,
            Note.Aes => ProChordNote.Aes,
            Note.A => ProChordNote.A,
            Note.Ais => ProChordNote.Ais,
            Note.Bes => ProChordNote.Bes,
            Note.B => ProChordNote.B,
            Note.Bis => ProChordNote.Bis,
            _ => ProChordNote.C
        };
    }

    /// <summary>
    /// Any scale other than Major or Minor is treated as Major.
    /// </summary>
    private static ProChordScale GetScale(Key key)
    {
        return key.Scale switch
        {
            Scale.Major => ProChordScale.Major,
            Scale.Minor => ProChordScale.Minor,
            _ => ProChordScale.Major
        };
    }
    
    private static ProChordNotationStyle GetNotationStyle(ChordProNotationType chordProNotationType)
    {
        // Unknown notation types use the plain chord letter style.
        return chordProNotationType switch
        {
            ChordProNotationType.Chords => ProChordNotationStyle.Chord,
            ChordProNotationType.Numbers => ProChordNotationStyle.NashvilleNumber,
            ChordProNotationType.Numerals => ProChordNotationStyle.RomanNumeral,
            ChordProNotationType.DoReMi => ProChordNotationStyle.Solfege,
            _ => ProChordNotationStyle.Chord
        };
    }
}
