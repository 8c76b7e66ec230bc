/*
 * Converts between ChordProNotationType and the entity Notation enum in both directions. Each
 * switch pairs the four members one to one, so converting there and back returns the starting
 * value. Any other value, such as an integer cast to the enum, throws ArgumentOutOfRangeException.
 * The MapEnum attribute names the two methods for each direction.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using static Pro.Entity.IGraphics.Types.IText.Types.IChordPro.Types;

#nullable enable

namespace Pro.Text;

[MapEnum(typeof(ChordProNotationType), typeof(Notation), SourceToDestinationMethodName = "ToEntityChordProNotationType", DestinationToSourceMethodName = "ToChordProNotationType")]
public static class ChordProNotationTypeExtensions
{
    #region Public Members

    /// <summary>
    /// A member added to ChordProNotationType without a case here falls into the throwing arm.
    /// </summary>
    public static Notation ToEntityChordProNotationType(this ChordProNotationType source)
    {
        return source switch
        {
            ChordProNotationType.Chords => Notation.Chords,
            ChordProNotationType.Numbers => Notation.Numbers,
            ChordProNotationType.Numerals => Notation.Numerals,
            ChordProNotationType.DoReMi => Notation.DoReMi,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    public static ChordProNotationType ToChordProNotationType(this Notation source)
    {
        return source switch
        {
            Notation.Chords => ChordProNotationType.Chords,
            Notation.Numbers => ChordProNotationType.Numbers,
            Notation.Numerals => ChordProNotationType.Numerals,
            Notation.DoReMi => ChordProNotationType.DoReMi,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }

    #endregion
}
