using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.UI.Thumbnails {
	public static class OnScreenThumbnailSweeper {
		//how often we ask each thumbnail what`s on screen
		public static readonly TimeSpan Interval = TimeSpan.FromSeconds(10);
		private static DispatcherTimer? _timer;
		private static readonly List<WeakReference<IOnScreenThumbnailSource>> _sources = new();
		//thumbnails skipped during the current sweep, by the test that turned them away
		private static readonly SortedDictionary<string, int> _skipped = new();
		//the last sweep`s summary - logged only when it changes
		private static string _lastSummary = string.Empty;

		public static void Register(IOnScreenThumbnailSource source) => _sources.Add(new WeakReference<IOnScreenThumbnailSource>(source));

		//start the clock; each sweep is handed to the given recorder
		public static void Start(Action<IMessage> record) {
			// Calling Start again keeps the first timer and its recorder; the new recorder is
			// ignored.
			if(_timer != null) return;
			_timer = new DispatcherTimer(DispatcherPriority.Background) { Interval = Interval };
			// An exception from a sweep or the recorder is logged here so the timer keeps ticking.
			_timer.Tick += (_, _) => {
				try {
					record(MakeSweep());
				}
				catch(Exception ex) {
					Log.Error("Thumbnail sweep failed with error - {0}", ex);
				}
			};
			_timer.Start();
		}

		//counts a skipped thumbnail under the test that did it
		public static void NoteSkipped(string reason) => _skipped[reason] = _skipped.GetValueOrDefault(reason) + 1;

		//go through all thumbnails and find the ones on screen now
		public static ThumbnailVisibilitySweep MakeSweep() {
			var sweep = new ThumbnailVisibilitySweep();
			// Skip counts belong to one sweep only, so they are cleared before any source reports
			// into them.
			_skipped.Clear();
			// Dropping collected references first keeps the list from growing with dead controls;
			// sources are held weakly so registering never keeps a thumbnail alive.
			_sources.RemoveAll(reference => !reference.TryGetTarget(out _));
			foreach(var reference in _sources) {
				// A target can still be collected between the cleanup above and this read, so each
				// one is checked again.
				if(!reference.TryGetTarget(out var source)) continue;
				try {
					sweep.Thumbnails.AddRange(source.ThumbnailsOnScreen());
				}
				catch(Exception ex) {
					//one broken thumbnail control costs that element`s report, not the whole sweep
					Log.Error("Thumbnail sweep could not read a {0} - {1}", source.GetType().Name, ex);
				}
			}
			LogCountsWhenTheyChange(sweep);
			return sweep;
		}

		private static void LogCountsWhenTheyChange(ThumbnailVisibilitySweep sweep) {
			var summary = string.Join(", ", _skipped.Select(entry => $"{entry.Value} {entry.Key}"));
			var reported = $"{sweep.Thumbnails.Count} on screen, {sweep.Thumbnails.Count(t => !t.ShowsImage)} without their image, {sweep.Thumbnails.Count(t => t.ShowsMissingOverlay)} with the missing-media overlay; skipped: {(summary.Length == 0 ? "none" : summary)}";
			// Equal summaries are dropped, so an unchanged screen logs once rather than every ten
			// seconds.
			if(reported == _lastSummary) return;
			_lastSummary = reported;
			Log.Info("Thumbnail sweep: {0}", reported);
		}

		//a thumbnail can be inside the window but still scrolled out of view by a ScrollViewer parent
		public static bool IsOnScreen(FrameworkElement element) => WhyNotOnScreen(element) == null;

		//null when the element is on screen, the first rule it broke otherwise
		public static string? WhyNotOnScreen(FrameworkElement element) {
			if(!element.IsVisible) return "not visible";
			if(element.ActualWidth <= 0 || element.ActualHeight <= 0) return "zero size";
			var root = PresentationSource.FromVisual(element)?.RootVisual;
			if(root == null) return "not connected";
			if(root is Window window && (!window.IsVisible || window.WindowState == WindowState.Minimized)) return "window hidden";
			var bounds = new Rect(0, 0, element.ActualWidth, element.ActualHeight);
			// Every ScrollViewer ancestor is tested, since an element visible inside an inner
			// scroller can still be scrolled out of an outer one.
			for(var parent = VisualTreeHelper.GetParent(element); parent != null; parent = VisualTreeHelper.GetParent(parent)) {
				if(parent is not ScrollViewer scroller) continue;
				var visibleRegion = element.TransformToAncestor(scroller).TransformBounds(bounds);
				// Touching the viewport at all counts as on screen; partial overlap is enough.
				if(!visibleRegion.IntersectsWith(new Rect(0, 0, scroller.ActualWidth, scroller.ActualHeight))) return $"outside {scroller.Name}";
			}
			return null;
		}
	}
}
