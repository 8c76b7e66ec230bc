using System;

namespace Pro.Text.RTF.Tokens
{
  /// <summary>
  /// Token for a list level's numbering format, with an optional "n" flag form.
  /// </summary>
  public class LevelNumberType : TokenBase
  {
    /// <summary>
    /// The first group is "n" or empty; the second is the numeric format code.
    /// </summary>
    internal const String MatchPattern = @"levelnfc(n|)([0-9]+)";

    /// <summary>
    /// The type of token.
    /// </summary>
    public override TokenType TokenType
    {
      get { return TokenType.LevelNumberType; }
    }

    /// <summary>
    /// Indicates whether the list's numbering is important.
    /// </summary>
    public Boolean IsImportant { get; set; }

    /// <summary>
    /// The list's numbering format.
    /// </summary>
    public NumberType Numbering { get; set; }

    /// <summary>
    /// Parses the token's raw value into its individual data points. This method should throw an error if any of the
    /// expected values cannot be parsed.
    /// </summary>
    /// <param name="value">The raw value to parse.</param>
    /// <param name="additionalValues">Any additional values captured by the token.</param>
    protected override void ParseRawValue(String value, String[] additionalValues)
    {
      this.IsImportant = value == "n";
      // The cast is unchecked. A code with no member, such as 8, is kept as is and written back
      // unchanged.
      this.Numbering = (NumberType)Int32.Parse(additionalValues[0]);
    }

    /// <summary>
    /// Converts the token back into its raw, parsable value.
    /// </summary>
    /// <returns>
    /// The raw, parsable form of this instance.
    /// </returns>
    protected internal override String ToRawValue()
    {
      // Writes the flag followed by the code, e.g. "levelnfcn23" for an important Bullet.
      return String.Format("levelnfc{0}{1}", this.IsImportant ? "n" : String.Empty, ((Int32)this.Numbering).ToString());
    }

    /// <summary>
    /// The numbering types.
    /// </summary>
    public enum NumberType
    {
      Arabic = 0,
      UppercaseRomanNumeral,
      LowercaseRomanNumeral,
      UppercaseLetter,
      LowercaseLetter,
      OrdinalNumber,
      CardinalTextNumber,
      OrdinalTextNumber,
      /// <summary>
      /// There is a gap at 8 and 9. The explicit 10 restarts the implicit numbering from here.
      /// </summary>
      KanjiNumberingWithoutDigit = 10,
      KanjiNumberingWithDigit,
      PhoneticKatakanaCharactersAIUEO,
      PhoneticKatakanaCharactersIROHA,
      DoubleByteCharacter,
      SingleByteCharacter,
      KanjiNumbering3,
      KanjiNumbering4,
      CircleNumbering,
      DoubleByteArabicNumbering,
      PhoneticDoubleByteKatakanaCharactersAIUEO,
      PhoneticDoubleByteKatakanaCharactersIROHA,
      ArabicWithLeadingZero,
      Bullet,
      KoreanNumbering2,
      KoreanNumbering1,
      ChineseNumbering1,
      ChineseNumbering2,
      ChineseNumbering3,
      ChineseNumbering4,
      ChineseZodiacNumbering1,
      ChineseZodiacNumbering2,
      ChineseZodiacNumbering3,
      TaiwaneseDoubleByteNumbering1,
      TaiwaneseDoubleByteNumbering2,
      TaiwaneseDoubleByteNumbering3,
      TaiwaneseDoubleByteNumbering4,
      ChineseDoubleByteNumbering1,
      ChineseDoubleByteNumbering2,
      ChineseDoubleByteNumbering3,
      ChineseDoubleByteNumbering4,
      KoreanDoubleByteNumbering1,
      KoreanDoubleByteNumbering2,
      KoreanDoubleByteNumbering3,
      KoreanDoubleByteNumbering4,
      HebrewNonStandardDecimal,
      ArabicAlifBaTah,
      HebrewBiblicalStandard,
      ArabicAbjadStyle,
      HindiVowels,
      HindiConsonants,
      HindiNumbers,
      HindiDescriptive,
      ThaiLetters,
      ThaiNumbers,
      ThaiDescriptive,
      VietnameseDescriptive,
      PageNumberFormat,
      LowercaseRussianAlphabet,
      UppercaseRussianAlphabet,
      LowercaseGreekNumerals,
      UppercaseGreekNumerals,
      TwoLeadingZeros,
      ThreeLeadingZeros,
      FourLeadingZeros,
      LowerCaseTurkishAlphabet,
      UpperCaseTurkishAlphabet,
      LowerCaseBulgarianAlphabet,
      UpperCaseBulgarianAlphabet,
      /// <summary>
      /// Explicit 255, apart from the sequential run before it.
      /// </summary>
      NoNumber = 255
    }
  }
}
