/*
 * Fits a string into a TextBlock's width by cutting characters from its middle and putting an
 * ellipsis there. Setting the attached Text hooks the block's SizeChanged and calls Fit. Fit
 * measures candidates with FormattedText in the block's font and writes the result to the block's
 * own Text, so the attached value stays the full source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.UnifiedOnboarding;

// Attached text for a TextBlock that is fitted to the block's width by removing the
// middle of the text around an ellipsis.
public static class MiddleTrimming
{
  private const string Ellipsis = "…";

  public static readonly DependencyProperty TextProperty =
    DependencyProperty.RegisterAttached(
      "Text",
      typeof(string),
      typeof(MiddleTrimming),
      new PropertyMetadata(null, OnTextChanged));


  public static string? GetText(DependencyObject element) => (string?)element.GetValue(TextProperty);
  public static void SetText(DependencyObject element, string? value) => element.SetValue(TextProperty, value);

  // Binary search for the largest number of kept characters whose trimmed form fits.
  public static string Trim(string text, double width, Func<string, double> measure)
  {
    // Text that already fits is returned whole; otherwise at most Length - 1 characters are kept.
    if (measure(text) <= width)
      return text;

    int low = 0;
    int high = text.Length - 1;
    while (low < high)
    {
      // Rounding up keeps candidate above low, so setting low = candidate always shrinks the
      // range. The search assumes width grows with kept. If nothing fits, low ends at 0 and only
      // the ellipsis is returned.
      int candidate = (low + high + 1) / 2;
      if (measure(Keep(text, candidate)) <= width)
        low = candidate;
      else
        high = candidate - 1;
    }
    return Keep(text, low);
  }

  private static string Keep(string text, int kept)
  {
    // The head gets the extra character on odd counts: for "abcdefgh" with kept 5, head is 3 and
    // the tail is 2, giving "abc…gh".
    int head = (kept + 1) / 2;
    return text[..head] + Ellipsis + text[^(kept - head)..];
  }

  private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
    if (d is not TextBlock textBlock)
      return;
    // Removing before adding keeps one handler per block however often Text changes.
    textBlock.SizeChanged -= OnSizeChanged;
    textBlock.SizeChanged += OnSizeChanged;
    Fit(textBlock);
  }

  private static void OnSizeChanged(object sender, SizeChangedEventArgs e)
  {
    if (e.WidthChanged)
      Fit((TextBlock)sender);
  }

  private static void Fit(TextBlock textBlock)
  {
    string name = GetText(textBlock) ?? string.Empty;
    double width = textBlock.ActualWidth;
    // A block not yet laid out gets the full text; the SizeChanged after layout trims it.
    if (width <= 0)
    {
      textBlock.Text = name;
      return;
    }

    var typeface = new Typeface(
      textBlock.FontFamily,
      textBlock.FontStyle,
      textBlock.FontWeight,
      textBlock.FontStretch);
    double dpi = VisualTreeHelper.GetDpi(textBlock).PixelsPerDip;
    textBlock.Text = Trim(name, width, candidate =>
      new FormattedText(
        candidate,
        System.Globalization.CultureInfo.CurrentUICulture,
        textBlock.FlowDirection,
        typeface,
        textBlock.FontSize,
        Brushes.Black,
        dpi)
      .WidthIncludingTrailingWhitespace);
  }
}
