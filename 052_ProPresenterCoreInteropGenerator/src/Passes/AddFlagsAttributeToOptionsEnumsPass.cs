/*
 * Gives the Flags modifier to each enumeration whose preprocessed entities include a macro
 * expansion starting with PROAPI_OPTIONS_BEGIN. Enums without that macro, or with no entity list
 * at all, are left unchanged.
 */
using CppSharp.AST;
using CppSharp.Passes;
using System.Linq;

namespace ProPresenterCore.InteropGenerator.Passes
{
    internal class AddFlagsAttributeToOptionsEnumsPass : TranslationUnitPass
    {
        public override bool VisitEnumDecl(Enumeration @enum)
        {
            if (!base.VisitEnumDecl(@enum))
                return false;

            if (@enum.PreprocessedEntities?.OfType<MacroExpansion>().Any(macro => macro.Text.StartsWith(NamingConvention.OptionsBeginMacro))
                ?? false)
            {
                @enum.Modifiers |= Enumeration.EnumModifiers.Flags;
            }

            return false;
        }
    }
}
