/*
 * Shows one localized line from a fixed key list and swaps it on a timer while visible. Each time
 * the block becomes visible it resets to transparent and starts the timer. The first tick fades
 * the current line in, and each later tick fades it out, picks a different random key, and fades
 * back in. The timer stops when the block is hidden or unloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Pro.Localization;

namespace ProPresenter.UI.UnifiedOnboarding;

/// <summary>A rotating fun line that cross-fades between localized lines.</summary>
public sealed class UnifiedOnboardingFunLine : TextBlock
{
	/// <summary>Lines 1 to 21, without 5.</summary>
	public static readonly IReadOnlyList<string> Keys = Enumerable.Range(1, 21)
		.Where(i => i != 5)
		.Select(i => $"UNIFIED_ONBOARDING_FUN_LINE_{i}")
		.ToArray();

	private static readonly TimeSpan Interval = TimeSpan.FromSeconds(5);
	private static readonly Duration HalfFade = TimeSpan.FromSeconds(0.2);

	private readonly DispatcherTimer _timer;
	private bool _isShowingLine;
	private int _index = Random.Shared.Next(Keys.Count);

	public UnifiedOnboardingFunLine()
	{
		_timer = new DispatcherTimer(DispatcherPriority.Normal, Dispatcher) { Interval = Interval };
		_timer.Tick += (_, _) => ShowNext();
		Text = LocalizedStrings.Get(Keys[_index]);
		IsVisibleChanged += (_, _) =>
		{
			if (IsVisible)
			{
				_isShowingLine = false;  // Hidden until the first tick fades the line in.
				BeginAnimation(OpacityProperty, null);
				Opacity = 0;
				_timer.Start();
			}
			else
			{
				_timer.Stop();
			}
		};
		Unloaded += (_, _) => _timer.Stop();
	}

	/// <summary>A random index, never the current one.</summary>
	public static int Next(int index, Func<int, int> random)
	{
		// Draws from one fewer value than there are keys, then shifts draws at or above the
		// current index up by one. With index 7, draws 0–6 stay the same and draws of 7 or more
		// become 8 or more, so 7 never returns.
		var next = random(Keys.Count - 1);
		return next < index ? next : next + 1;  // Skips the current index, and stays uniform.
	}

	private void ShowNext()
	{
		if (!_isShowingLine)
		{
			_isShowingLine = true;
			BeginAnimation(OpacityProperty, new DoubleAnimation(1, HalfFade));
			return;
		}
		var fadeDown = new DoubleAnimation(0, HalfFade);
		// The text changes only after the fade-out finishes, so the switch to the new line is
		// never visible.
		fadeDown.Completed += (_, _) =>
		{
			_index = Next(_index, Random.Shared.Next);
			Text = LocalizedStrings.Get(Keys[_index]);
			BeginAnimation(OpacityProperty, new DoubleAnimation(1, HalfFade));
		};
		BeginAnimation(OpacityProperty, fadeDown);
	}
}
