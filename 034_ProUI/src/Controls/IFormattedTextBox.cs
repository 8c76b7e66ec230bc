/*
 * Exposes a text box's document and selection ranges, and reports caret moves with a position, a
 * location and an extra double.
 */
using System;
using Pro.Common.Mathematics;
using Pro.Text;

namespace Pro.UI.Controls;

public interface IFormattedTextBox
{
    TextDocument Document { get; }
    
    Pro.Text.Range[] SelectionRanges { get; }
    
    event Action<Vector2<double>, FormattedTextBox.CaretLocation, double> CaretPositionChanged;
}
