/*
 * Checks helpers: name-based version 5 GUIDs, and a natural string comparer that orders embedded
 * numbers by value. It also checks the naming scheme for crdt document files and IOValidation's
 * file-name checks, which return the first rule a name breaks.
 */
using Pro.Common.FileSystem;
using Pro.Common.IO;
using Pro.Common.Utility;

namespace Pro.Common.Tests;

public class UtilityTests {
    [Fact]
    public void Version5GuidMatchesTheRfcAlgorithm() {
        var dns = Guid.Parse("6ba7b810-9dad-11d1-80b4-00c04fd430c8");
        // The expected GUID is a fixed result for this namespace and name. Any change to the
        // hashing or to setting the version and variant bits would show here.
        Assert.Equal(Guid.Parse("886313e1-3b8a-5372-9b90-0c9aee199e5d"), Version5Guid.Create(dns, "python.org"));
    }

    [Fact]
    public void NaturalOrderComparesNumbersByValue() {
        var names = new[] { "Song 10", "song 2", "Song 1b", "Song 1a" };
        // Numbers compare by value, so 2 comes before 10, and case is ignored, so "song 2" sorts
        // among the "Song" entries. Equal numbers fall back to the suffix, a before b.
        Assert.Equal(new[] { "Song 1a", "Song 1b", "song 2", "Song 10" }, names.OrderBy(n => n, new NaturalStringComparer()).ToArray());
    }

    [Fact]
    public void CrdtFileNamesRoundTrip() {
        var id = Guid.NewGuid();
        var name = FileHelper.CreateCrdtFileName("My-Plan", id);

        // The file name carries both the base name and the id, so both parse back, and the
        // directory part is ignored.
        Assert.True(FileHelper.TryParseFilenameAndIdFromCrdtFile(Path.Combine("dir", name), out var baseName, out var parsed));
        Assert.Equal("My-Plan", baseName);
        Assert.Equal(id, parsed);
        // FindCrdtDocument picks the path whose base name matches and skips a file that has the
        // same id under another name.
        Assert.Equal((Path.Combine("d", name), id), FileHelper.FindCrdtDocument("My-Plan", new[] { "d/Other-" + id + ".proCloud", Path.Combine("d", name) }, null));
        // A name without an id fails to parse.
        Assert.False(FileHelper.TryParseFilenameAndIdFromCrdtFile("plain.proCloud", out _, out _));
    }

    [Fact]
    public void NameValidationReportsTheFirstBrokenRule() {
        var dir = Path.Combine(Path.GetTempPath(), $"val-{Guid.NewGuid():N}");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "Taken.pro"), "");

        // Each case breaks one rule: blank, bad characters (returned in order), a reserved device
        // name (returned in upper case), a trailing dot, and a name already taken in the folder
        // once the extension is added.
        Assert.Equal(IOValidationError.Blank, IOValidation.Validate(dir, "  ", ".pro", out _, out _));
        Assert.Equal(IOValidationError.InvalidCharacters, IOValidation.Validate(dir, "a?b:", ".pro", out _, out var bad));
        Assert.Equal(new[] { '?', ':' }, bad);
        Assert.Equal(IOValidationError.ReservedWord, IOValidation.Validate(dir, "com1", ".pro", out var reserved, out _));
        Assert.Equal(new[] { "COM1" }, reserved);
        Assert.Equal(IOValidationError.InvalidTrailing, IOValidation.Validate(dir, "name.", ".pro", out _, out _));
        Assert.Equal(IOValidationError.AlreadyExists, IOValidation.Validate(dir, "Taken", ".pro", out _, out _));
        Assert.Equal(IOValidationError.None, IOValidation.Validate(dir, "Free", ".pro", out _, out _));
        Directory.Delete(dir, true);
    }
}
