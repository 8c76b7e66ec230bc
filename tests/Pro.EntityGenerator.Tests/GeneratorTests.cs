/*
 * Runs the generator's command-line entry point on a small JSON model written to a temporary
 * folder, then checks the C# it writes. The model holds a document type with a nested type and two
 * string fields, one of them an array. It also holds a second root type in a deeper namespace and
 * a root enum. The assertions pin how each of these becomes an interface, accessor, collection
 * field, implementation class or namespace.
 */
using System.Reflection;

namespace Pro.EntityGenerator.Tests;

public class GeneratorTests
{
    /// <summary>
    /// Finds the Entry type by name, calls its static Main through reflection and returns Main's
    /// exit code. The args array is wrapped in an outer array so that it arrives as Main's single
    /// string[] parameter.
    /// </summary>
    private static int RunMain(params string[] args)
    {
        var entry = typeof(Generator).Assembly.GetType("Pro.EntityGenerator.Entry")!;
        return (int)entry.GetMethod("Main", BindingFlags.Public | BindingFlags.Static)!.Invoke(null, [args])!;
    }

    [Fact]
    public void Main_WritesEntityCodeForModel()
    {
        var dir = Directory.CreateTempSubdirectory();
        var model = Path.Combine(dir.FullName, "model.json");
        var output = Path.Combine(dir.FullName, "Model.cs");
        File.WriteAllText(model, """
            {
              "root_types": [ {
                "name": "Song", "namespace": ".rv.data", "is_document": true,
                "complex_types": [ { "name": "Verse", "namespace": ".rv.data.Song", "is_document": false,
                  "complex_types": [], "enum_types": [], "unions": [], "fields": [] } ],
                "enum_types": [], "unions": [],
                "fields": [
                  { "name": "title", "key": "t", "type_name": "TYPE_STRING", "is_enum": false, "is_complex": false, "is_array": false },
                  { "name": "tags", "key": "g", "type_name": "TYPE_STRING", "is_enum": false, "is_complex": false, "is_array": true }
                ] },
                { "name": "Clip", "namespace": ".rv.data.media", "is_document": false,
                  "complex_types": [], "enum_types": [], "unions": [], "fields": [] } ],
              "root_enums": [ { "name": "Mode", "namespace": ".rv.data", "values": { "MODE_ON": 1 } } ]
            }
            """);

        // The arguments are the model path, the output file and the root namespace, and 0 means
        // the code was written.
        Assert.Equal(0, RunMain(model, output, "Demo.Model"));

        var code = File.ReadAllText(output);
        Assert.Contains("public interface ISong : IDocumentObject", code);
        Assert.Contains("get => GetString(nameof(@Title));", code);
        Assert.Contains("public ICollectionField<string> @Tags", code);
        Assert.Contains("namespace Demo.Model.Impl", code);
        Assert.Contains("internal class Verse : EntityBase<Demo.Model.ISong.Types.IVerse>", code);
        // Clip's namespace .rv.data.media comes out as Demo.Model.media: the given root namespace
        // followed by what comes after .rv.data.
        Assert.Contains("namespace Demo.Model.media {", code);
    }

    [Fact]
    public void Main_FailsOnMissingArgument()
    {
        // With one argument instead of three, Main returns -1.
        Assert.Equal(-1, RunMain("only-one"));
    }
}
