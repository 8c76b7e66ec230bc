/*
 * Fits an item's names line into a TextBlock's width by dropping trailing names, then
 * middle-trimming the first name. Setting the attached Item hooks SizeChanged and calls Show. Show
 * measures lines with FormattedText in the block's font, writes the chosen line to Text, and does
 * this again on each width change.
 */
using ProPresenter.UI.ViewModels.UnifiedOnboarding;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.UnifiedOnboarding;

// Shows a partial item's names line in a TextBlock, fitted to the block's width.
public static class NamesLine
{
  public static readonly DependencyProperty ItemProperty =
    DependencyProperty.RegisterAttached(
      "Item",
      typeof(UnifiedOnboardingPartialItem),
      typeof(NamesLine),
      new PropertyMetadata(null, OnItemChanged));


  public static UnifiedOnboardingPartialItem? GetItem(DependencyObject element)
    => (UnifiedOnboardingPartialItem?)element.GetValue(ItemProperty);

  public static void SetItem(DependencyObject element, UnifiedOnboardingPartialItem? value) => element.SetValue(ItemProperty, value);

  // Drops trailing names one at a time; if only the first name is left, it is
  // middle-trimmed until the line fits.
  public static string Fit(UnifiedOnboardingPartialItem item, double width, Func<string, double> measure)
  {
    // Stops above one name, so a single-name item goes straight to trimming. With three names, the
    // full line is tried, then the first two.
    for (int kept = item.Names.Count; kept > 1; kept--)
    {
      string candidate = item.NamesLine([.. item.Names.Take(kept)]);
      if (measure(candidate) <= width)
        return candidate;
    }
    // The measure wraps each trimmed name in NamesLine, so the trim leaves room for whatever
    // NamesLine adds around it. Reading Names[0] needs at least one name.
    string name = MiddleTrimming.Trim(item.Names[0], width, name => measure(item.NamesLine([name])));
    return item.NamesLine([name]);
  }

  private static void OnItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
    if (d is not TextBlock textBlock)
      return;
    // Removing before adding keeps one handler per block.
    textBlock.SizeChanged -= OnSizeChanged;
    textBlock.SizeChanged += OnSizeChanged;
    Show(textBlock);
  }

  private static void OnSizeChanged(object sender, SizeChangedEventArgs e)
  {
    if (e.WidthChanged)
      Show((TextBlock)sender);
  }

  private static void Show(TextBlock textBlock)
  {
    UnifiedOnboardingPartialItem? item = GetItem(textBlock);
    if (item is null || !item.HasNames)
    {
      textBlock.Text = string.Empty;
      return;
    }

    double width = textBlock.ActualWidth;
    // Before layout the width is zero, so the untrimmed line is shown until SizeChanged fires.
    if (width <= 0)
    {
      textBlock.Text = item.NamesLine(item.Names);
      return;
    }

    var typeface = new Typeface(
      textBlock.FontFamily,
      textBlock.FontStyle,
      textBlock.FontWeight,
      textBlock.FontStretch);
    double dpi = VisualTreeHelper.GetDpi(textBlock).PixelsPerDip;
    textBlock.Text = Fit(item, width, line =>
      new FormattedText(
        line,
        System.Globalization.CultureInfo.CurrentUICulture,
        textBlock.FlowDirection,
        typeface,
        textBlock.FontSize,
        Brushes.Black,
        dpi)
      .WidthIncludingTrailingWhitespace);
  }
}
