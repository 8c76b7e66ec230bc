/*
 * Fetches the viewport from a Request handler, or an empty rectangle without one.
 */
using System;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.SlideEditor;

public class ViewportRequestor
{
	public Rect<double> Viewport => Request?.Invoke() ?? Rect<double>.Empty;
	
	public event Func<Rect<double>>? Request;
}
