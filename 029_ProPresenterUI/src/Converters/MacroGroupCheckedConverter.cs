/*
 * Supplies the group-checked base converter with its membership test for macros. An action belongs
 * to a macro only when it is a MacroAction whose MacroID equals the macro's ID.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.Macros;

namespace ProPresenter.UI.Converters
{
    public class MacroGroupCheckedConverter : GroupCheckedConverterBase<MacroGroup, ProPresenter.DO.Macros.ProPresenterMacro>
    {
        #region " Public Methods "
        public override bool DoesGroupContainActionItem(ProPresenter.DO.Macros.ProPresenterMacro item, ActionBase action)
        {
            return action is MacroAction macroAction && item.ID == macroAction.MacroID;
        }
        #endregion
    }
}
