/*
 * Provides the drop-shadow kind of shadow: it reports DropShadow as its type, and cloning creates
 * a fresh instance that the base class fills with the shared settings.
 */
#nullable disable

namespace ProPresenter.DO.Slide.Custom.Elements.Shadows;

/// <inheritdoc cref="ProPresenter.DO.Slide.Custom.Elements.Shadows.IShadow" />
public class DropShadow : ShadowBase
{
  #region Public Properties

  /// <inheritdoc />
  public override ShadowType Type => ShadowType.DropShadow;

  #endregion Public Properties

  #region IShadow Members

  /// <inheritdoc />
  public override IShadow Clone()
  {
    var clone = new DropShadow();
    CopyProperties(clone);
    return clone;
  }

  #endregion IShadow Members
}
