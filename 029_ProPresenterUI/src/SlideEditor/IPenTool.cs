using System;
using System.Windows.Input;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// A drawing tool the slide editor holds as its active pen (the open bezier path pen): it takes the
/// canvas pointer input in canvas coordinates, shows its cursor, and asks to be put away when done.
/// </summary>
public interface IPenTool
{
	Cursor MouseCursor { get; }

	event Action? DeactivatePen;

	void MouseDown(Vector2<double> point, MouseButtonEventArgs e);

	void MouseMove(Vector2<double> point, MouseEventArgs e);

	void MouseUp(Vector2<double> point, MouseButtonEventArgs e);

	void Unload();
}
