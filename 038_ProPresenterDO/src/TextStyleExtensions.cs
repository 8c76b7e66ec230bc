/*
 * Copies text formatting between shape elements. GetTextStyle wraps an element's text document as
 * a TextStyle, and Apply pushes that document's attributes onto each target element's text through
 * TemplateHelper.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using Pro.Text;

namespace ProPresenter.DO;

public static class TextStyleExtensions
{
    #region Methods

    public static TextStyle? GetTextStyle(this ClosedBezierPath? element)
    {
        if ( element?.Text != null )
        {
            return new TextStyle(element.Text);
        }

        return default;
    }

    public static void Apply(this TextStyle textStyle, IEnumerable<ClosedBezierPath>? elements)
    {
        if ( elements.Empty() )
        {
            return;
        }

        // The first element's undo stack records the whole batch. When it is null, the attributes
        // are still applied, just without this grouping.
        UndoStack? parentUndoStack = elements.First().UndoStack;
        
        parentUndoStack?.BeginCommit(UndoActionTypes.PasteStyle.ToAction()); // group under one transaction

        elements.ForEach(e => TemplateHelper.ApplyAttributes(textStyle.Document, e.Text));
        
        parentUndoStack?.EndCommit();
    }

    #endregion
}
