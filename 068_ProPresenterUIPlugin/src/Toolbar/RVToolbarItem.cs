/*
 * Declares a public button enum and an assembly-internal side enum; None is 0 in the first but 2
 * in the second, so default(RVAdjustedSide) is Left.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Plugin.Toolbar
{
    public enum RVTemplateButtonType
    {
        None = 0,
        Presentation = 1,
        Bibles = 2,
        Message = 3,
    }

    enum RVAdjustedSide
    {
        Left,
        Right,
        None,
    }
}
