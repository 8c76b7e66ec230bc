/*
 * Declares delegate types that look up a Color or a StatePalette by string key.
 */
using System.Windows;
using System.Windows.Media;

namespace Pro.UI.Theming;

internal delegate Color GlobalColorProviderDelegate(string colorKey, Color? fallbackColor);
internal delegate StatePalette GlobalPaletteProviderDelegate(string paletteKey);
