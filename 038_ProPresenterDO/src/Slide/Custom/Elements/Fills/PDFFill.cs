/*
 * Names a PDF file and page to fill with. Both values are fixed at construction, and the fill can
 * be neither cloned nor sampled.
 */
using System;
using System.Windows.Media;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class PDFFill : FillBase
{
    public override FillType Type => FillType.PDF;

    public override string DisplayName => string.Empty;

    public string Filename { get; }

    public int PageNumber { get; }

    #region Con-/Destructors

    /// <summary>
    /// A fill of this kind before a file is chosen.
    /// </summary>
    public PDFFill() : this(string.Empty)
    {
    }

    /// <summary>
    /// pageNumber is 1 when omitted, as it is for the parameterless constructor.
    /// </summary>
    public PDFFill(string filename, int pageNumber = 1)
    {
        Filename = filename;
        PageNumber = pageNumber;
    }

    #endregion

    public override IFill Clone()
    {
        throw new NotSupportedException();
    }

    public override Color Sample()
    {
        throw new NotSupportedException();
    }
}
