using Pro.Serialization.Control;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Migration.RVData;

public class SingleScreenCornerPins
{
    /// <summary>
    /// Default constructor.
    /// </summary>
    public SingleScreenCornerPins()
    {
        // Starts with an empty pins object so SingleScreen is not null when the source has no
        // SingleScreen element.
        SingleScreen = new ScreenCornerPins();
    }

    /// <summary>
    /// Corner pins for single screen.
    /// </summary>
    [Child]
    [Alias("SingleScreen", typeof(ScreenCornerPins), false)]
    public ScreenCornerPins SingleScreen { get; set; }
}
