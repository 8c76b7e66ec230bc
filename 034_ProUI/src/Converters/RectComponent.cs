/*
 * Enumerates the four values that describe a rectangle: top, left, width and height.
 */
using System.Windows;

namespace Pro.UI.Converters;

public enum RectComponent
{ Top, Left, Width, Height }
