using System.Runtime.InteropServices;

namespace ProPresenterCore.ProCore.Interop;

/// <summary>
/// The engine's chord transposition: a chord written in one key, rewritten for another key in the
/// given notation, with the ranges of it that are written raised.
/// </summary>
public static unsafe class ProChords
{
    /// <param name="chord">The chord as UTF-8, ending in a zero byte.</param>
    /// <param name="transposedChord">Receives the result as UTF-8, ending in a zero byte, in at most
    /// <paramref name="maxLength"/> bytes.</param>
    public static void ChordTranspose(ProChordNote fromNote, ProChordScale fromScale, ProChordNote toNote, ProChordScale toScale,
        ProChordNotationStyle notationStyle, IntPtr chord, sbyte* transposedChord, uint maxLength, ProSuperscriptRangeData superscriptRanges)
        => __Internal.ChordTranspose(fromNote, fromScale, toNote, toScale, notationStyle, chord, (IntPtr)transposedChord, maxLength, superscriptRanges.__Instance);

    private static class __Internal
    {
        [DllImport("ProCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "proChordTranspose")]
        internal static extern void ChordTranspose(ProChordNote fromNote, ProChordScale fromScale, ProChordNote toNote, ProChordScale toScale,
            ProChordNotationStyle notationStyle, IntPtr chord, IntPtr transposedChord, uint maxLength, IntPtr superscriptRanges);
    }
}
