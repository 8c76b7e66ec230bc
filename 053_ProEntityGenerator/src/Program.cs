/*
 * Command-line entry that reads a JSON model file, deserializes it into a ModelRoot, and generates
 * code for the given root namespace. It writes the code to the output path, returning 0, or prints
 * the exception and returns -1.
 */
using System.Text.Json;

using Pro.EntityGenerator.Definitions;

namespace Pro.EntityGenerator;

internal static class Entry
{
    // Example call:
    // program.exe spec_file.json output.code <override namespace>
    //
    public static int Main(string[] args)
    {
        try
        {
            var sourceJson = args[0];
            var outputCode = args[1];
            // All three arguments are required. With fewer, indexing throws and the catch below
            // returns -1.
            var overrideNamespace = args[2];

            Console.WriteLine("Model Definition File: " + sourceJson);
            Console.WriteLine("Model Output File: " + outputCode);

            var rootJson = JsonDocument.Parse(File.ReadAllText(sourceJson));

            var modelRoot = JsonSerializer.Deserialize<ModelRoot>(rootJson);

            // If the JSON deserializes to null, this placeholder text is written as the output
            // instead of code.
            string code = "<Unknown>";
            if (modelRoot != null)
            {
                code = new Generator(modelRoot, overrideNamespace).Generate();
            }

            File.WriteAllText(outputCode, code);

            Console.WriteLine("Successfully generated entity models!");

            return 0;
        }
        catch (Exception exc)
        {
            Console.WriteLine("Failed to generate entity models!");
            Console.WriteLine(exc);

            return -1;
        }
    }
}
