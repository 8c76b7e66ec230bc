/*
 * A fill kind with no data of its own: it clones to a fresh instance and samples as transparent.
 */
using System.Windows.Media;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class OutputScreenFill : FillBase
{
    public override FillType Type => FillType.OutputScreen;

    public override string DisplayName => string.Empty;

    public OutputScreenFill() { }

    public override IFill Clone()
    {
        return new OutputScreenFill();
    }

    public override Color Sample()
    {
        return Colors.Transparent;
    }
}
