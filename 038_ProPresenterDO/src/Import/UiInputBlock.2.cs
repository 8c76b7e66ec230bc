using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.Win32;

using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace ProPresenter.DO.Import;

/// <summary>
/// Disables the UI shell's windows while the import domain is stateful,
/// so that some of the load operations (e.g. file copy/move) can proceed completely,
/// without having interference from user or other code flows.
/// </summary>
internal sealed class UiInputBlock : IDisposable
{
	private readonly List<IntPtr> _disabled = new();
	private Window? _activeWindow;
	private IInputElement? _focusedElement;

	private UiInputBlock() { }

	/// <summary>
	/// Use before the import proper, then release with a
	/// using declaration or using statement.
	/// </summary>
	public static UiInputBlock Start()
	{
		var block = new UiInputBlock();
		// With no Application there are no windows, so nothing is disabled and Dispose has no
		// focus to restore.
		var windows = System.Windows.Application.Current?.Windows.OfType<Window>().ToArray() ?? Array.Empty<Window>();
		block._activeWindow = Array.Find(windows, window => window.IsActive);
		block._focusedElement = Keyboard.FocusedElement;
		// A window with no native handle yet has IntPtr.Zero and is skipped.
		var handles = Array.ConvertAll(windows, window => new WindowInteropHelper(window).Handle);
		foreach (var handle in handles)
		{
			// Only windows enabled now are disabled and recorded, so Dispose does not enable
			// windows that were already disabled.
			if (handle != IntPtr.Zero && WindowsFunctions.IsWindowEnabled(handle))
			{
				WindowsFunctions.EnableWindow(handle, false);
				block._disabled.Add(handle);
			}
		}
		return block;
	}

	public void Dispose()
	{
		foreach (var handle in _disabled)
		{
			WindowsFunctions.EnableWindow(handle, true);
		}
		// Clearing the list and nulling the focus fields makes a second Dispose do nothing.
		_disabled.Clear();
		RestoreFocus();
	}

	private void RestoreFocus()
	{
		var activeWindow = _activeWindow;
		var focusedElement = _focusedElement;
		_activeWindow = null;
		_focusedElement = null;

		// A window closed during the import has no PresentationSource and is not reactivated.
		if (activeWindow is null || PresentationSource.FromVisual(activeWindow) is null)
		{
			return;
		}

		if (!activeWindow.IsActive && !activeWindow.Activate())
		{
			return;
		}

		// An element that left the visual tree is skipped in favour of the window's own logical
		// focus.
		if (focusedElement is DependencyObject element && PresentationSource.FromDependencyObject(element) is not null)
		{
			Keyboard.Focus(focusedElement);
		}
		else
		{
			if (FocusManager.GetFocusedElement(activeWindow) is IInputElement fallback)
			{
				Keyboard.Focus(fallback);
			}
		}
	}
}
