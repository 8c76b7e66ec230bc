/*
 * Turns a positive list item number into text in a chosen scheme: padded or ordinal Arabic digits,
 * Roman numerals, or letters from a Latin, Russian or Greek alphabet. Case is applied after
 * formatting. Numbers below 1, and schemes not listed, fall back to plain invariant-culture
 * digits.
 */
using System.Globalization;
using System.Text;

namespace Pro.Text;

/// <summary>
/// Formats a list item number in a numbering scheme. Letter schemes repeat the letter once the
/// alphabet runs out (z, aa, bb...), as list numbering does; numbers below 1 use Arabic digits.
/// </summary>
public static class NumberingProvider
{
    private const string Latin = "abcdefghijklmnopqrstuvwxyz";
    private const string Russian = "абвгдежзиклмнопрстуфхцчшщэюя";
    private const string Greek = "αβγδεζηθικλμνξοπρστυφχψω";

    private static readonly (int Value, string Numeral)[] RomanNumerals =
    [
        (1000, "M"), (900, "CM"), (500, "D"), (400, "CD"), (100, "C"), (90, "XC"),
        (50, "L"), (40, "XL"), (10, "X"), (9, "IX"), (5, "V"), (4, "IV"), (1, "I"),
    ];

    public static string GetNumberString(int number, NumberingScheme scheme)
    {
        // For example, 0 gives "0" and -3 gives "-3" in every scheme, since no letter or numeral
        // exists for them.
        if (number < 1)
            return number.ToString(CultureInfo.InvariantCulture);

        return scheme switch
        {
            NumberingScheme.ArabicWithLeadingZero => number.ToString("00", CultureInfo.InvariantCulture),
            NumberingScheme.OrdinalNumber => number.ToString(CultureInfo.InvariantCulture) + OrdinalSuffix(number),
            NumberingScheme.UppercaseRomanNumeral => Roman(number),
            NumberingScheme.LowercaseRomanNumeral => Roman(number).ToLowerInvariant(),
            NumberingScheme.UppercaseLetter => Letters(number, Latin).ToUpperInvariant(),
            NumberingScheme.LowercaseLetter => Letters(number, Latin),
            NumberingScheme.LowercaseRussianAlphabet => Letters(number, Russian),
            NumberingScheme.UppercaseRussianAlphabet => Letters(number, Russian).ToUpperInvariant(),
            NumberingScheme.LowercaseGreekNumerals => Letters(number, Greek),
            NumberingScheme.UppercaseGreekNumerals => Letters(number, Greek).ToUpperInvariant(),
            _ => number.ToString(CultureInfo.InvariantCulture),
        };
    }

    /// <summary>
    /// The values 11, 12 and 13 (and likewise 111, 112 and so on) take "th" whatever their last
    /// digit; otherwise the last digit decides, so 22 gives "22nd".
    /// </summary>
    private static string OrdinalSuffix(int number) => (number % 100) switch
    {
        11 or 12 or 13 => "th",
        _ => (number % 10) switch { 1 => "st", 2 => "nd", 3 => "rd", _ => "th" },
    };

    private static string Roman(int number)
    {
        StringBuilder result = new();
        // Greedy subtraction runs from the largest value down, and the paired entries such as CM
        // and IV produce subtractive forms; 1994 gives M, CM, XC, IV, which is MCMXCIV.
        foreach ((int value, string numeral) in RomanNumerals)
        {
            while (number >= value)
            {
                result.Append(numeral);
                number -= value;
            }
        }
        return result.ToString();
    }

    private static string Letters(int number, string alphabet)
        => new(alphabet[(number - 1) % alphabet.Length], (number - 1) / alphabet.Length + 1);
}
