using System;
using System.Text;
using Pro.Text.RTF.Tokens;

namespace Pro.Text.RTF;

/// <summary>
/// Extension methods for working with RTF character sets.
/// </summary>
public static class CharacterSetEncodingExtensions
{
	private static Encoding ANSI { get; }
	private static Encoding MacRoman { get; }
	private static Encoding MacShiftJis { get; }
	private static Encoding MacHangul { get; }
	private static Encoding MacGB2312 { get; }
	private static Encoding MacBig5 { get; }
	private static Encoding MacHebrew { get; }
	private static Encoding MacArabic { get; }
	private static Encoding MacGreek { get; }
	private static Encoding MacTurkish { get; }
	private static Encoding MacThai { get; }
	private static Encoding MacEastEurope { get; }
	private static Encoding MacRussian { get; }
	private static Encoding ShiftJis { get; }
	private static Encoding Hangul { get; }
	private static Encoding Johab { get; }
	private static Encoding GB2312 { get; }
	private static Encoding Big5 { get; }
	private static Encoding Greek { get; }
	private static Encoding Turkish { get; }
	private static Encoding Vietnamese { get; }
	private static Encoding Hebrew { get; }
	private static Encoding Arabic { get; }
	private static Encoding Baltic { get; }
	private static Encoding Russian { get; }
	private static Encoding Thai { get; }
	private static Encoding EastEurope { get; }
	private static Encoding PC437 { get; }
	private static Encoding OEM { get; }

	static CharacterSetEncodingExtensions()
	{
		// The code pages below are not built into .NET, so the provider must be registered before
		// any GetEncoding call here or those calls throw.
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

		// Every encoding is resolved once when the type is first used, so a code page that cannot
		// be resolved fails type initialization rather than a single lookup.
		ANSI = Encoding.GetEncoding(1252); // Ansi (Western European)
		MacRoman = Encoding.GetEncoding(10000); // Mac Roman
		MacShiftJis = Encoding.GetEncoding(10001); // Mac Japanese (Shift-JIS)
		MacHangul = Encoding.GetEncoding(10003); // Mac Hangul
		MacGB2312 = Encoding.GetEncoding(10008); // Mac Chinese (GB2312)
		MacBig5 = Encoding.GetEncoding(10002); // Mac Chinese (Big5)
		MacHebrew = Encoding.GetEncoding(10005); // Mac Hebrew
		MacArabic = Encoding.GetEncoding(10004); // Mac Arabic
		MacGreek = Encoding.GetEncoding(10006); // Mac Greek
		MacTurkish = Encoding.GetEncoding(10081); // Mac Turkish
		MacThai = Encoding.GetEncoding(10021); // Mac Thai
		MacEastEurope = Encoding.GetEncoding(10029); // Mac East Europe
		MacRussian = Encoding.GetEncoding(10007); // Mac Russian
		ShiftJis = Encoding.GetEncoding(932); // Windows Japanese (Shift-JIS)
		Hangul = Encoding.GetEncoding(949); // Windows Hangul
		Johab = Encoding.GetEncoding(1361); // Johab
		GB2312 = Encoding.GetEncoding(936); // Chinese (GB2312)
		Big5 = Encoding.GetEncoding(950); // Windows Chinese (Big5)
		Greek = Encoding.GetEncoding(1253); // Greek
		Turkish = Encoding.GetEncoding(1254); // Turkish
		Vietnamese = Encoding.GetEncoding(1258); // Vietnamese
		Hebrew = Encoding.GetEncoding(1255); // Hebrew
		Arabic = Encoding.GetEncoding(1256); // Arabic
		Baltic = Encoding.GetEncoding(1257); // Baltic
		Russian = Encoding.GetEncoding(1251); // Russian
		Thai = Encoding.GetEncoding(874); // Thai
		EastEurope = Encoding.GetEncoding(1250); // Eastern European
		PC437 = Encoding.GetEncoding(437); // US IBM PC
		OEM = Encoding.GetEncoding(850); // Oem - Multilingual Latin 1
	}

	/// <summary>
	/// Gets the encoding for an RTF <see cref="CharacterSet"/>.
	/// </summary>
	/// <param name="characterSet">The character set ID</param>
	/// <returns>The encoding that should be used for the character set.</returns>
	/// <exception cref="ArgumentOutOfRangeException">Thrown if <paramref name="characterSet"/> is not a valid character set.</exception>
	public static Encoding GetEncoding(this int characterSet)
	{
		// Mac and PC map to the platform default encoding rather than a fixed code page, so their
		// decoding depends on the runtime.
		return characterSet switch
		{
			CharacterSet.Ansi => ANSI,
			CharacterSet.Mac or CharacterSet.PC => Encoding.Default,
			CharacterSet.MacRoman => MacRoman,
			CharacterSet.MacShiftJis => MacShiftJis,
			CharacterSet.MacHangul => MacHangul,
			CharacterSet.MacGB2312 => MacGB2312,
			CharacterSet.MacBig5 => MacBig5,
			CharacterSet.MacHebrew => MacHebrew,
			CharacterSet.MacArabic => MacArabic,
			CharacterSet.MacGreek => MacGreek,
			CharacterSet.MacTurkish => MacTurkish,
			CharacterSet.MacThai => MacThai,
			CharacterSet.MacEastEurope => MacEastEurope,
			CharacterSet.MacRussian => MacRussian,
			CharacterSet.ShiftJis => ShiftJis,
			CharacterSet.Hangul => Hangul,
			CharacterSet.Johab => Johab,
			CharacterSet.GB2312 => GB2312,
			CharacterSet.Big5 => Big5,
			CharacterSet.Greek => Greek,
			CharacterSet.Turkish => Turkish,
			CharacterSet.Vietnamese => Vietnamese,
			CharacterSet.Hebrew => Hebrew,
			CharacterSet.Arabic => Arabic,
			CharacterSet.Baltic => Baltic,
			CharacterSet.Russian => Russian,
			CharacterSet.Thai => Thai,
			CharacterSet.EastEurope => EastEurope,
			CharacterSet.PC437 => PC437,
			CharacterSet.OEM => OEM,
			_ => throw new ArgumentOutOfRangeException(nameof(characterSet), characterSet, "Unknown character set")
		};
	}

	/// <summary>
	/// Gets the <see cref="Encoding"/> for this <see cref="CodePage"/>.
	/// </summary>
	public static Encoding GetEncoding(this CodePage codePage) => Encoding.GetEncoding(codePage.Page);
}
