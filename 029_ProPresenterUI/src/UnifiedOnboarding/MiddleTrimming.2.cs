/*
 * Keeps a TextBlock showing as much of an attached full string as fits its current width, cutting
 * characters from the middle. Setting the attached value hooks the block's SizeChanged and refits
 * at once, and each later width change refits again. Candidates are measured with FormattedText in
 * the block's own font, flow direction and DPI.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>Middle-trims the element's [Text] attached property to its rendered width, with an ellipsis in the middle.</summary>
public static class MiddleTrimming
{
	private const string Ellipsis = "…";

	public static readonly DependencyProperty TextProperty =
		DependencyProperty.RegisterAttached("Text", typeof(string), typeof(MiddleTrimming),
			new PropertyMetadata(null, OnTextChanged));

	public static string GetText(DependencyObject element) => (string)element.GetValue(TextProperty);
	public static void SetText(DependencyObject element, string value) => element.SetValue(TextProperty, value);

	/// <summary>The longest trim of [text] that fits [width] by [measure]; the ellipsis counts toward the width.</summary>
	public static string Trim(string text, double width, Func<string, double> measure)
	{
		if (measure(text) <= width)
		{
			return text;
		}
		// Binary search over how many original characters to keep, relying on width growing with
		// the count, so the largest fitting count wins. A count of zero, the ellipsis alone, is
		// returned even if it also overflows.
		var low = 0;
		var high = text.Length - 1;
		while (low < high)
		{
			// Rounding mid up stops the loop from repeating low = mid forever when high is low +
			// 1.
			var mid = (low + high + 1) / 2;
			if (measure(Keep(text, mid)) <= width)
			{
				low = mid;
			}
			else
			{
				high = mid - 1;
			}
		}
		return Keep(text, low);
	}

	private static string Keep(string text, int kept)
	{
		// An odd count gives its extra character to the head: keeping 5 of "abcdefgh" gives head 3
		// and "abc…gh".
		var head = (kept + 1) / 2;
		return text[..head] + Ellipsis + text[^(kept - head)..];
	}

	private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is not TextBlock textBlock)
		{
			return;
		}
		// Removing first keeps a single handler per block when the text is set repeatedly.
		textBlock.SizeChanged -= OnSizeChanged;
		textBlock.SizeChanged += OnSizeChanged;
		Fit(textBlock);
	}

	private static void OnSizeChanged(object sender, SizeChangedEventArgs e)
	{
		if (e.WidthChanged)
		{
			Fit((TextBlock)sender);
		}
	}

	private static void Fit(TextBlock textBlock)
	{
		var full = GetText(textBlock) ?? string.Empty;
		var width = textBlock.ActualWidth;
		if (width <= 0)
		{
			textBlock.Text = full;  // Not laid out yet; SizeChanged will fire once the width is known.
			return;
		}
		var typeface = new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch);
		var pixelsPerDip = VisualTreeHelper.GetDpi(textBlock).PixelsPerDip;
		textBlock.Text = Trim(full, width, candidate => new FormattedText(candidate, CultureInfo.CurrentUICulture,
			textBlock.FlowDirection, typeface, textBlock.FontSize, Brushes.Black, pixelsPerDip).WidthIncludingTrailingWhitespace);
	}
}
