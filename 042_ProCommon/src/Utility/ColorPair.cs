using System.Windows.Media;

namespace Pro.Common.Utility {
    // A colour change: the colour before it and the colour chosen.
    public sealed record ColorPair(Color? OldColor, Color? NewColor);
}
