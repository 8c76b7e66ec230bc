using System.Collections.Generic;
using System.Linq;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Text;

using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO;

/// <summary>
/// Graphic styles that can be applied to a <see cref="CanvasElement"/>
/// </summary>
public class TextStyle
{
    #region Properties

    /// <summary>
    /// Document with applied styling that is not <see cref="ProPresenter.DO.Slide.Attributes.StringAttributes.Font" />,
    /// <see cref="ProPresenter.DO.Slide.Attributes.StringAttributes.FontSize" /> or
    /// <see cref="ProPresenter.DO.Slide.Attributes.StringAttributes.Opacity" />
    /// </summary>
    public TextDocument Document { get; }

    #endregion

    #region ctor

    public TextStyle(TextDocument document)
    {
        Document = document;
    }

    #endregion
}

public static class TextStyleExtensions
{
    public static TextStyle? GetTextStyle(this ClosedBezierPath? element)
    {
        // A null element, or one without text, yields no style.
        return element?.Text is not null ? new TextStyle(element.Text) : null;
    }

    /// <summary>
    /// Apply a <see cref="TextStyle" /> to a list of <see cref="ClosedBezierPath" />
    /// </summary>
    /// <param name="textStyle"><see cref="TextStyle" /> to apply</param>
    /// <param name="elements"><see cref="ClosedBezierPath" /> to change</param>
    public static void Apply(this TextStyle textStyle, IEnumerable<ClosedBezierPath> elements)
    {
        // Returning early avoids opening an undo commit with nothing in it.
        if (elements.Empty())
        {
            return;
        }

        // The whole paste is recorded on the first element's undo stack as one PasteStyle step.
        // Elements whose undo stack differs from the first one's are still changed, but not on
        // their own stacks.
        var undoStack = elements.First().UndoStack;
        undoStack?.BeginCommit(UndoActionTypes.PasteStyle.ToAction());
        // Font, size and opacity are excluded from the style document, so the target keeps those
        // attributes.
        elements.ForEach(e => TemplateHelper.ApplyAttributes(textStyle.Document, e.Text));
        undoStack?.EndCommit(save: true);
    }
}
