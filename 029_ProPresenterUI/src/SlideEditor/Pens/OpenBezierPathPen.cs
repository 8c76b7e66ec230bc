/*
 * Pen tool that builds an open Bezier path one point per left press. The first press creates the
 * path and subscribes to its close, leave-edit-mode, property and handle-collection events. Every
 * press adds a point and raises DrawingStarted, with true only for the press that created the
 * path. The handle set of the newest point is tracked, so the next move can drag its control point
 * or show a preview. Unload detaches the path subscriptions.
 */
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Editor;
using Pro.Editor.Canvas;

using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Handles;
using ProPresenter.UI.SlideEditor.Inspectors;


namespace ProPresenter.UI.SlideEditor.Pens
{
	public class OpenBezierPathPen : IPenTool
	{
		OpenBezierPath? _path;
		BezierHandleSetData? _lastAddedHandleSet;
		/// <summary>
		/// The setter hides the preview on the previous handle set before replacing it, so only the
		/// newest set shows one.
		/// </summary>
		BezierHandleSetData? LastAddedHandleSet {
			get => _lastAddedHandleSet;
			set {
				if (_lastAddedHandleSet != null)
					_lastAddedHandleSet.ShowPreview = false;
				_lastAddedHandleSet = value;
			}
		}
		/// <summary>
		/// Set only when a press added a point that has a matching handle set; every mouse move
		/// clears it, so only the first move after the press can start a drag.
		/// </summary>
		bool _handleNeedsMouse;

		public Cursor MouseCursor => Cursors.Pen;

		public event Action? DeactivatePen;
		public event Action<BezierPath, bool>? DrawingStarted;
		public event Action? DrawingCompleted;
		public event Action<OpenBezierPath>? ClosePath;

		public void Unload()
		{
			if (_path == null)
				return;

			_path.ClosePath -= ClosePath;
			_path.LeftEditMode -= DeactivatePen;
			_path.PropertyChanged -= PathPropertyChanged;
			_path.CustomHandles.CollectionChanged -= PathHandlesCollectionChanged;
		}

		public void MouseDown(Vector2<double> point, MouseButtonEventArgs e)
		{
			if (e.ChangedButton != MouseButton.Left)
				return;

			var isNewPath = _path == null;
			if (isNewPath)
			{
				// New Path
				_path = new OpenBezierPath();

				_path.ClosePath += ClosePath;
				_path.LeftEditMode += DeactivatePen;
				_path.PropertyChanged += PathPropertyChanged;
				_path.CustomHandles.CollectionChanged += PathHandlesCollectionChanged;
			}

			AddPoint(point);

			DrawingStarted?.Invoke(_path, isNewPath);
		}

		public void MouseMove(Vector2<double> point, MouseEventArgs e)
		{
			if (LastAddedHandleSet == null)
				return;

			// A held button on that first move drags the new control point. With the button
			// released, the first move turns the preview on and later moves update it. Held-button
			// moves after the first do nothing.
			if (_handleNeedsMouse && e.LeftButton == MouseButtonState.Pressed)
				LastAddedHandleSet.StartControlPointDrag(e);
			else if (e.LeftButton != MouseButtonState.Pressed)
			{
				if (!LastAddedHandleSet.ShowPreview)
					LastAddedHandleSet.ShowPreview = true;
				else
					LastAddedHandleSet.UpdateDrag();
			}

			_handleNeedsMouse = false;
		}

		public void MouseUp(Vector2<double> point, MouseButtonEventArgs e)
		{
			if (e.ChangedButton != MouseButton.Left)
				return;

			DrawingCompleted?.Invoke();
		}

		void AddPoint(Vector2<double> point)
		{
			_path.ThrowWhenNull();

			var newBezierPoint = _path.AddPoint(point);
			// Matches the handle set by the returned point; if none matches, no drag is armed.
			LastAddedHandleSet = _path.CustomHandles.OfType<BezierHandleSetData>().FirstOrDefault(s => s.Point == newBezierPoint);
			if (LastAddedHandleSet != null)
				_handleNeedsMouse = true;
		}

		void PathPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Locking the path while drawing ends the pen.
				case nameof(SimpleCanvasElement.IsLocked):
					DeactivatePen?.Invoke();
					break;
			}
		}

		void PathHandlesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
		{
			_path.ThrowWhenNull();

			// Any change to the handles makes the newest handle set in the collection the tracked
			// one.
			LastAddedHandleSet = _path.CustomHandles.OfType<BezierHandleSetData>().LastOrDefault();

			if (LastAddedHandleSet != null)
				LastAddedHandleSet.ShowPreview = true;
		}
	}
}
