/*
 * Dialog that gives one or more slides a timer cue which moves on to the next slide after a number
 * of seconds, and can loop back to the first slide. The static ShowDialog builds the window and
 * copies the slides into _selectedSlides. It seeds the number box and loop checkbox from the first
 * slide that already has a cue, or from the first slide with 5 seconds if none has one. It then
 * shows the dialog modally over the session's main window. OK, or Return in the number box, writes
 * a new cue to every selected slide inside one nested undo record; Clear removes the cues; Cancel
 * only closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.UndoRedo;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
	public partial class RVGoToNextTimer : RVWindow
	{
		/// <summary>
		/// Slides the dialog edits; ShowDialog fills this once before the window shows, and each
		/// commit or clear loops over all of them.
		/// </summary>
		private List<RVDisplaySlide> _selectedSlides = new List<RVDisplaySlide>();

		private RVGoToNextTimer()
		{
			this.InitializeComponent();
		}

		public static void ShowDialog(RVDisplaySlide slide)
		{
			// Wraps the single slide in a list so both overloads share one path.
			RVGoToNextTimer.ShowDialog((IEnumerable<RVDisplaySlide>)new List<RVDisplaySlide>()
			{
				slide
			});
		}

		public static void ShowDialog(IEnumerable<RVDisplaySlide> slides)
		{
			if (slides == null)
				return;
			RVGoToNextTimer rvGoToNextTimer = new RVGoToNextTimer();
			rvGoToNextTimer._selectedSlides.AddRange(slides);
			// Example: with slides A (no cue) and B (a 12 s cue), the dialog shows 12 and B's loop
			// flag; if neither has a cue, it shows 5 and A's LoopToFirst.
			if (slides.Count<RVDisplaySlide>() >= 1)
			{
				RVDisplaySlide rvDisplaySlide = null;
				foreach (RVDisplaySlide slide in slides)
				{
					if (slide.GoToNextCue != null)
					{
						rvDisplaySlide = slide;
						break;
					}
				}
				if (rvDisplaySlide == null)
					rvDisplaySlide = slides.ElementAt<RVDisplaySlide>(0);
				rvGoToNextTimer.GoToNextTimeNumericTextBox.Value = (Decimal)(rvDisplaySlide.GoToNextCue != null ? rvDisplaySlide.GoToNextCue.Duration : 5.0);
				rvGoToNextTimer.LoopToFirstSlideCheckBox.IsChecked = new bool?(rvDisplaySlide.LoopToFirst);
			}
			// The session taken from the thread principal supplies the owner handle, so the modal
			// dialog sits over the main window.
			new WindowInteropHelper((Window)rvGoToNextTimer).Owner = ((IRVSession)Thread.CurrentPrincipal).MainWindowHandle;
			rvGoToNextTimer.ShowDialog();
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// The nested record groups every per-slide cue change into one undo step.
			RVUndoRedoManager.StartNestedActionRecord("GoToNextTimer");
			foreach (RVDisplaySlide selectedSlide in this._selectedSlides)
				selectedSlide.GoToNextCue = new RVSlideTimerCue(this.LoopToFirstSlideCheckBox.IsChecked.Value, (double)this.GoToNextTimeNumericTextBox.Value);
			RVUndoRedoManager.StopNestedActionRecord("GoToNextTimer");
			this.Close();
		}

		private void RVGoToNextTimer_Loaded(object sender, RoutedEventArgs e)
		{
			((UIElement)this.GoToNextTimeNumericTextBox).Focus();
			((UIElement)this.GoToNextTimeNumericTextBox).LostFocus += new RoutedEventHandler(this.GoToNextTimeNumericTextBox_LostFocus);
		}

		private void ClearButton_Click(object sender, RoutedEventArgs e)
		{
			foreach (RVDisplaySlide selectedSlide in this._selectedSlides)
			{
				selectedSlide.GoToNextCue = null;
				this.LoopToFirstSlideCheckBox.IsChecked = new bool?(false);
			}
			this.Close();
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Return commits the typed text directly, because Value may not reflect it yet; text that
		/// does not parse leaves the dialog open.
		/// </summary>
		private void GoToNextTimeNumericTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key.Return)
				return;
			Decimal result;
			if (!Decimal.TryParse(((RVNumericUpDown)sender).NumericUpDownTextBox.Text, out result))
				return;
			this.GoToNextTimeNumericTextBox.Value = result;
			RVUndoRedoManager.StartNestedActionRecord("GoToNextTimer");
			foreach (RVDisplaySlide selectedSlide in this._selectedSlides)
				selectedSlide.GoToNextCue = new RVSlideTimerCue(this.LoopToFirstSlideCheckBox.IsChecked.Value, (double)this.GoToNextTimeNumericTextBox.Value);
			RVUndoRedoManager.StopNestedActionRecord("GoToNextTimer");
			this.Close();
		}

		/// <summary>
		/// Hooked up in the Loaded handler. When the text parses, it rewrites the text as the
		/// current Value rounded to a whole number and reads that back, so a Value of 7.6 becomes
		/// 8.
		/// </summary>
		private void GoToNextTimeNumericTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			Decimal result;
			if (!Decimal.TryParse(((RVNumericUpDown)sender).NumericUpDownTextBox.Text, out result))
				return;
			((RVNumericUpDown)sender).NumericUpDownTextBox.Text = Convert.ToInt32(this.GoToNextTimeNumericTextBox.Value).ToString();
			this.GoToNextTimeNumericTextBox.Value = Convert.ToDecimal(((RVNumericUpDown)sender).NumericUpDownTextBox.Text);
		}
	}
}
