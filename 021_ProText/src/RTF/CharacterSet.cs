namespace Pro.Text.RTF;

/// <summary>
/// RTF \fcharset numbers. 77 is read as "Mac" (the platform default encoding), as the older RTF
/// specification names it; MacRoman has no number of its own there and takes its code page
/// number, 10000. PC is the "default" character set, 1.
/// </summary>
public static class CharacterSet
{
	public const int Ansi = 0;
	public const int PC = 1;
	public const int Mac = 77;
	public const int MacShiftJis = 78;
	public const int MacHangul = 79;
	public const int MacGB2312 = 80;
	public const int MacBig5 = 81;
	public const int MacHebrew = 83;
	public const int MacArabic = 84;
	public const int MacGreek = 85;
	public const int MacTurkish = 86;
	public const int MacThai = 87;
	public const int MacEastEurope = 88;
	public const int MacRussian = 89;
	public const int ShiftJis = 128;
	public const int Hangul = 129;
	public const int Johab = 130;
	public const int GB2312 = 134;
	public const int Big5 = 136;
	public const int Greek = 161;
	public const int Turkish = 162;
	public const int Vietnamese = 163;
	public const int Hebrew = 177;
	public const int Arabic = 178;
	public const int Baltic = 186;
	public const int Russian = 204;
	public const int Thai = 222;
	public const int EastEurope = 238;
	public const int PC437 = 254;
	public const int OEM = 255;
	public const int MacRoman = 10000;
}
