/*
 * Shortens enum item names by removing a leading k followed by the enum's own name. Items whose
 * names do not start with that prefix keep their names. VisitEnumDecl returns true only for enums
 * whose macro expansions start with PROAPI_ENUM_BEGIN or PROAPI_OPTIONS_BEGIN.
 */
using CppSharp.AST;
using CppSharp.Passes;
using System.Linq;

namespace ProPresenterCore.InteropGenerator.Passes
{
    internal class RemoveEnumItemPrefixPass : TranslationUnitPass
    {
        public override bool VisitEnumDecl(Enumeration @enum)
        {
            if (!base.VisitEnumDecl(@enum))
                return false;

            if (!(@enum.PreprocessedEntities?.OfType<MacroExpansion>()
                .Any(macro => macro.Text.StartsWith(NamingConvention.EnumBeginMacro) || macro.Text.StartsWith(NamingConvention.OptionsBeginMacro))
                ?? false))
            {
                return false;
            }

            return true;
        }

        public override bool VisitEnumItemDecl(Enumeration.Item item)
        {
            if (!base.VisitEnumItemDecl(item))
                return false;

            // For an item kColorRed in enum Color the prefix is kColor, so the item becomes Red.
            // The cast assumes that the item's namespace is its enumeration.
            var prefix = NamingConvention.EnumItemPrefix + ((Enumeration)item.Namespace).Name;
            if (!item.Name.StartsWith(prefix))
                return false;

            item.Name = item.Name.Remove(0, prefix.Length);
            return true;
        }
    }
}
