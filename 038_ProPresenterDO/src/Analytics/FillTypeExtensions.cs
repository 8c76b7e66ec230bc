namespace ProPresenter.DO.Analytics;

public static class FillTypeExtensions
{
  public static FillType ToFillType(this Pro.Text.TextFillType textFillType)
  {
    switch (textFillType)
    {
      case Pro.Text.TextFillType.SolidColor:
        return FillType.Solid;
      case Pro.Text.TextFillType.Gradient:
        return FillType.Gradient;
      // Any fill kind other than SolidColor or Gradient is reported as Solid, so this method never
      // throws.
      default:
        return FillType.Solid;
    }
  }
}
