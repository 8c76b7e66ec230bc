using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using Pro.DO.Utility;
using Pro.Localization;
using Pro.Text;

namespace ProPresenter.DO.Slide.Custom.Elements.Shapes;

/// <summary>
/// A rectangle providing specific text element functionality.
/// </summary>
public class TextShape : RectangleShape
{
  #region Protected override

  /// <summary>
  /// Replaces the base centering scalar with 0.75 for text elements.
  /// </summary>
  protected override double CenteringScalar => 3.0 / 4.0;

  /// <inheritdoc />
  public override string DefaultShapeName => LocalizedStrings.Get("GLOBAL_SHAPE_TEXT");

  #endregion

  #region Constructors

  /// <summary>
  /// Initializes a new instance of the <see cref="TextShape"/> class.
  /// </summary>
  /// <param name="factoryProvider">Factory provider.</param>
  public TextShape(IProPresenterDOFactoryProvider factoryProvider, bool useDefaultSettings = true)
    : this(factoryProvider.MediaFactory, factoryProvider.TextDocumentFactory, useDefaultSettings)
  {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="TextShape"/> class.
  /// </summary>
  /// <param name="mediaFactory">The media factory to use when constructing the shape and all its resources.</param>
  /// <param name="textDocumentFactory">The text document factory to use when constructing internal text documents.</param>
  private TextShape(IMediaFactory mediaFactory, ITextDocumentFactory textDocumentFactory, bool useDefaultSettings)
    : base(mediaFactory, textDocumentFactory)
  {
    // The text flag is set on every instance, including clones and deserialized shapes.
    AdditionalInfo |= AdditionalInfo.Text;

    // Defaults apply only to fresh shapes. Clone and ShapeHelper pass false, so copied or stored
    // styling is kept.
    if (useDefaultSettings)
    {
      //Disable the fill by default
      if (Fill != null)
      {
        Fill.IsEnabled = false;
      }

      //By default text elements should have a scale mode of NONE, and a white run fill
      if (Text != null)
      {
        Text.Settings.ScaleMode = ScaleMode.None;

        // Every run over the whole range gets a white solid fill.
        Text.IterateRuns(Pro.Text.Range.All, false, r => { r.Settings.Fill = new SolidTextFill(System.Windows.Media.Colors.White); });
      }
    }
  }

  #endregion

  #region ISlideElement Members

  /// <inheritdoc />
  public override SlideElementBase Clone()
  {
    // Defaults are skipped, because CopyProperties supplies the source's fill and text settings.
    var clone = new TextShape(MediaFactory, TextDocumentFactory, false);
    CopyProperties(clone);
    return clone;
  }

  #endregion ISlideElement Members
}
