/*
 * Code-behind for a slide timer dialog: Duration, LoopToBeginning and LoopToBeginningAvailable are
 * dependency properties that can be bound, and when the dialog loads, keyboard focus moves to the
 * TimerDuration element.
 */
using System.Windows;
using Pro.UI.Controls;

namespace ProPresenter.UI.PresentationView.GoToNext;

public partial class SlideTimerCueDialog
{
	/// <summary>
	/// These defaults are exposed as constants only; the properties registered below fall back to
	/// plain type defaults (0 and false), not to these values.
	/// </summary>
	public const double DefaultDuration = 5d;
	public const bool DefaultLoopToBeginning = false;
	
	public static readonly DependencyProperty DurationProperty =
		DependencyProperty.Register(nameof(Duration), typeof(double), typeof(SlideTimerCueDialog));

	public static readonly DependencyProperty LoopToBeginningProperty =
		DependencyProperty.Register(nameof(LoopToBeginning), typeof(bool), typeof(SlideTimerCueDialog));

	public static readonly DependencyProperty LoopToBeginningAvailableProperty =
		DependencyProperty.Register(nameof(LoopToBeginningAvailable), typeof(bool), typeof(SlideTimerCueDialog));

	public SlideTimerCueDialog()
	{
		Loaded += SlideTimerCueDialog_Loaded;
		InitializeComponent();
	}

	public double Duration
	{
		get { return (double) GetValue(DurationProperty); }
		set { SetValue(DurationProperty, value); }
	}

	public bool LoopToBeginningAvailable
	{
		get { return (bool) GetValue(LoopToBeginningAvailableProperty); }
		set { SetValue(LoopToBeginningAvailableProperty, value); }
	}

	public bool LoopToBeginning
	{
		get { return (bool) GetValue(LoopToBeginningProperty); }
		set { SetValue(LoopToBeginningProperty, value); }
	}

	private void SlideTimerCueDialog_Loaded(object sender, RoutedEventArgs e)
	{
		// This happens on Loaded, once the element is part of the displayed tree, so typing goes
		// straight to the timer duration input.
		TimerDuration.Focus();
	}
}
