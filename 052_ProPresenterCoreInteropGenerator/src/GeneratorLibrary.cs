/*
 * Sets up a CppSharp run that turns one C header into a single C# binding file. Setup fixes the
 * output options, configures MSVC-style parsing and builds a module from the header's file name.
 * SetupPasses queues the custom translation-unit passes. Postprocess then removes every module
 * except that one from the driver's list. Setup must run before Postprocess, because Postprocess
 * compares each module against the one stored in the field.
 */
using System.IO;
using CppSharp;
using CppSharp.AST;
using CppSharp.Generators;
using CppSharp.Parser;
using ProPresenterCore.InteropGenerator.Passes;

namespace ProPresenterCore.InteropGenerator
{
    internal class GeneratorLibrary : ILibrary
    {
        private readonly string            _inputHeader;
        private readonly string            _outputPath;
        private          CppSharp.AST.Module _proCoreModule;

        public GeneratorLibrary(string inputHeader, string outputPath)
        {
            _inputHeader = inputHeader;
            _outputPath = outputPath;
        }

        public void Setup(Driver driver)
        {
            var options = driver.Options;
            options.GeneratorKind = GeneratorKind.CSharp;
            options.GenerateSingleCSharpFile = true;
            options.GenerateFinalizers = true;
            options.OutputDir = _outputPath;
            options.Quiet = true;

            var parserOptions = driver.ParserOptions;
            parserOptions.SetupMSVC(VisualStudioVersion.VS2017);
            // INTEROP_GENERATOR is defined during the parse, so the header can test for it in
            // preprocessor conditions.
            parserOptions.AddDefines("INTEROP_GENERATOR");

            // For an input ProCore.h the module is named ProCore and gets the library name
            // ProCore.g. The native library to load is ProCore.dll whatever the header is called.
            string moduleName = Path.GetFileNameWithoutExtension(_inputHeader);
            _proCoreModule = options.AddModule(moduleName);
            _proCoreModule.LibraryName = moduleName + ".g";
            _proCoreModule.SharedLibraryName = "ProCore.dll";
            _proCoreModule.OutputNamespace = "ProPresenterCore.ProCore.Interop";
            _proCoreModule.Headers.Add(_inputHeader);
        }

        public void SetupPasses(Driver driver)
        {
            driver.Context.TranslationUnitPasses.AddPass(new RemoveStructCopyConstructorsPass());
            driver.Context.TranslationUnitPasses.AddPass(new ReplaceOpaquePtrsWithVoidPtrsPass());
            // This pass must run before the prefix removal below, because it matches
            // proCreateInstance, proDestroyInstance and the pro prefix by their full names.
            driver.Context.TranslationUnitPasses.AddPass(new MakeFunctionsInstanceMethodsPass());
            driver.Context.TranslationUnitPasses.AddPass(new AddFlagsAttributeToOptionsEnumsPass());
            driver.Context.TranslationUnitPasses.RemovePrefix(NamingConvention.FunctionPrefix, RenameTargets.Method | RenameTargets.Function);
            driver.Context.TranslationUnitPasses.AddPass(new RemoveEnumItemPrefixPass());
            // This runs last because the earlier passes look up the instance class by its original
            // name, ProCoreInstance.
            driver.Context.TranslationUnitPasses.RenameWithPattern("^" + NamingConvention.InstanceStruct + "$", NamingConvention.InstanceStructBase, RenameTargets.Class);
        }

        public void Preprocess(Driver driver, ASTContext ctx)
        {
        }

        public void Postprocess(Driver driver, ASTContext ctx)
        {
            var modules = driver.Options.Modules;
            // The loop runs backwards so that removing an entry does not shift the indices still
            // to be visited.
            for (int i = modules.Count - 1; i >= 0; i--)
            {
                var module = modules[i];
                if (module != _proCoreModule)
                    modules.Remove(module);
            }
        }
    }
}
