/*
 * Integer enumerations used across the interop API; ProDeviceAction and ProScreenType appear in
 * native callback signatures, so member values are positional unless set explicitly, and
 * reordering members changes what each number means.
 */
using System;

namespace ProPresenterCore.ProCore.Interop
{
    public enum ProAudioDeviceType
    {
        Unknown,
        AudioUnit,
        WaveOut,
        ASIO,
        SDI,
        NDI,
        AVFoundation,
        AirCast,
        /// <summary>
        /// 2147483647 equals int.MaxValue, the largest value the default int backing type allows.
        /// </summary>
        MaxValue = 2147483647
    }

    public enum ProAudioFormatType
    {
        /// <summary>
        /// Starting at -1 makes Int 0 and Float 1.
        /// </summary>
        Unknown = -1,
        Int,
        Float,
        MaxValue = 2147483647
    }

    public enum ProChordNotationStyle
    {
        Chord = 0,
        NashvilleNumber,
        RomanNumeral,
        Solfege,
        MaxValue = 2147483647
    }

    public enum ProChordNote
    {
        /// <summary>
        /// Each letter has flat, natural and sharp entries in that order, so a note's value is
        /// three times its letter index plus the accidental; for example, Ges is 12 and G is 13,
        /// and Cis and Des stay distinct.
        /// </summary>
        Ces = 0,
        C,
        Cis,
        Des,
        D,
        Dis,
        Ees,
        E,
        Eis,
        Fes,
        F,
        Fis,
        Ges,
        G,
        Gis,
        Aes,
        A,
        Ais,
        Bes,
        B,
        Bis,
        MaxValue = 2147483647
    }

    public enum ProChordScale
    {
        Major,
        Minor,
        MaxValue = 2147483647
    }

    public enum ProContentDestination
    {
        Global,
        Announcements,


         /// <summary>
         /// Count equals 2, the number of destinations declared before it.
         /// </summary>
         Count,
        MaxValue = 2147483647
    }

    public enum ProCoreRenderBitDepth
    {
        /// <summary>
        /// Each value equals its bits per channel.
        /// </summary>
        Standard8 = 8,
        Enhanced16 = 16,
        MaxValue = 2147483647
    }

    public enum ProCoreRenderFormat
    {
        SRGB,
        BT709,
        BT2020PQ,
        BT2020HLG,
        MaxValue = 2147483647
    }

    public enum ProCoreRenderMode
    {
        GL,
        Metal,
        DirectX,
        Mock,
        MaxValue = 2147483647
    }

    public enum ProCoreRenderStatsLevel
    {
        Normal,
        Advanced,
        MaxValue = 2147483647
    }

    public enum ProDataRequestIdentifierType
    {
        Unknown,
        ID,
        Index,
        Name,
        MaxValue = 2147483647
    }

    public enum ProDataRequestSource
    {
        /// <summary>
        /// Numbering starts at 1, so 0 names no source, and Playlist is 2.
        /// </summary>
        Presentation = 1,
        Playlist,
        PlaylistItem,
        MediaPlaylist,
        MaxValue = 2147483647
    }

    public enum ProDataTransferType
    {
        ClientImage,
        MaxValue = 2147483647
    }

    public enum ProDeviceAction
    {
        Added,
        Removed,
        Changed,
        MaxValue = 2147483647
    }

    public enum ProDeviceType
    {
        VideoOutput,
        AudioOutput,
        VideoInput,
        AudioInput,
        MaxValue = 2147483647
    }

    public enum ProEffectVariableType
    {
        Int,
        Float,
        Color,
        Direction,
        URL,
        MaxValue = 2147483647
    }
}
