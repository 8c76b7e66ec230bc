/*
 * Holds the Bezier path and point that one handle set edits, plus a notifying preview flag and
 * drag callbacks that another component installs through the Set methods. The Start and Update
 * methods only forward to whichever callback is installed, and they do nothing when none has been
 * set.
 */
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Editor.Canvas.Handles;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles;

public class BezierHandleSetData : NotifyPropertyChangedBase, IHandleData
{
	public BezierPath Element { get; }
	public BezierPoint Point { get; }
	
	private bool _showPreview;

	public bool ShowPreview
	{
		get => _showPreview;
		set => SetValue(nameof(ShowPreview), ref _showPreview, value);
	}

	public BezierHandleSetData(BezierPath element, BezierPoint point)
	{
		Element = element;
		Point = point;
	}

	private Action<MouseEventArgs>? _startBezierPointDrag;
	private Action<MouseEventArgs>? _startControlPointDrag;
	private Action? _updateDrag;

	public void SetStartBezierPointDrag(Action<MouseEventArgs> startBezierPointDrag) => _startBezierPointDrag = startBezierPointDrag;
	public void StartBezierPointDrag(MouseEventArgs args) => _startBezierPointDrag?.Invoke(args);
	public void SetStartControlPointDrag(Action<MouseEventArgs> startControlPointDrag) => _startControlPointDrag = startControlPointDrag;
	public void StartControlPointDrag(MouseEventArgs args) => _startControlPointDrag?.Invoke(args);
	/// <summary>
	/// Accepts null, which clears the update callback so that later UpdateDrag calls do nothing.
	/// </summary>
	public void SetUpdateDrag(Action? updateDrag) => _updateDrag = updateDrag;
	public void UpdateDrag() => _updateDrag?.Invoke();
}
