/*
 * Tests how setting NumberingFormat on a list level parses the pattern. A "{0}" placeholder keeps
 * numbering mode and leaves the bullet type alone, a bullet glyph switches to bullet mode with the
 * matching type, and in both cases the text around the marker becomes Prefix and Suffix. A second
 * test checks what AddLevel copies from an existing level.
 */
namespace Pro.Text.Tests;

public class LevelSettingsTests
{
    [Fact]
    public void NumberingFormatSetsTheModeAndReadsPrefixAndSuffixWithItsPatterns()
    {
        var level = new LevelSettings { BulletType = BulletType.Circle, IsBullet = false };

        level.NumberingFormat = "({0})";
        Assert.False(level.IsBullet);
        Assert.Equal(BulletType.Circle, level.BulletType);
        Assert.Equal(("(", ")"), (level.Prefix, level.Suffix));

        level.NumberingFormat = "[■]";
        Assert.True(level.IsBullet);
        Assert.Equal(BulletType.Square, level.BulletType);
        Assert.Equal(("[", "]"), (level.Prefix, level.Suffix));
    }

    [Fact]
    public void AddedLevelCopiesABulletLevelWhoseSchemeIsNotTheDefault()
    {
        var list = new ListSettings();
        // This level has a non-default scheme and a square bullet, though IsBullet is left unset.
        list.Levels.AddLevel(new LevelSettings { NumberingScheme = NumberingScheme.UppercaseRomanNumeral, BulletType = BulletType.Square });

        var added = list.Levels.AddLevel();

        Assert.True(added.IsBullet);
        // The added level is a bullet whose format is the bare square glyph, with no prefix or
        // suffix.
        Assert.Equal("■", added.NumberingFormat);
    }
}
