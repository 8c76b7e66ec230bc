/*
 * Command-line entry point that requires exactly two arguments, an input header and an output
 * path, exits with -1 otherwise, and passes both as absolute paths to CppSharp's console driver.
 */
using System;
using System.IO;
using CppSharp;
using CppSharp.Parser;

namespace ProPresenterCore.InteropGenerator
{
    public class Entry
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: InteropGenerator <input-header> <output-path>");
                Environment.Exit(-1);
            }

            ConsoleDriver.Run(new GeneratorLibrary(Path.GetFullPath(args[0]), Path.GetFullPath(args[1])));
        }
    }
}
