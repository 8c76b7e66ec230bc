using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using Pro.Common.Win32;

// Non-nullable members are initialized in the static Start() factory, not in a constructor,
// so the definite-assignment check cannot see it.
#pragma warning disable CS8618

namespace ProPresenter.DO.Import {
	/// <summary>
	/// While the same-name prompt is open, nothing else may receive input. The prompt is
	/// WPF, so disabling every WPF window covers it and every other window the app owns.
	/// </summary>
	/// <remarks>
	/// Disabling the windows moves keyboard focus elsewhere. Re-activating the window and
	/// restoring focus to what had it keeps the user's own typing intact once they are done
	/// answering.
	/// </remarks>
	internal sealed class UiInputBlock : IDisposable {
		/// <summary>
		/// Instances come only from Start.
		/// </summary>
		private UiInputBlock() { }

		public static UiInputBlock Start() {
			var block = new UiInputBlock();
			// With no WPF application, nothing is disabled. Dispose then has no window to refocus.
			var windows = System.Windows.Application.Current?.Windows.OfType<Window>().ToArray() ?? Array.Empty<Window>();
			// Active window and focus are captured before disabling, because disabling moves
			// focus.
			block._activeWindow = windows.FirstOrDefault(window => window.IsActive);
			block._focusedElement = Keyboard.FocusedElement;
			foreach(var handle in windows.Select(window => new WindowInteropHelper(window).Handle)) {
				// Windows already disabled are left that way when this block is undone, so the
				// app is not re-enabled behind a modal dialog.
				if(handle == IntPtr.Zero || !WindowsFunctions.IsWindowEnabled(handle)) continue;
				WindowsFunctions.EnableWindow(handle, false);
				block._disabled.Add(handle);
			}
			return block;
		}

		public void Dispose() {
			// Only windows this block disabled are re-enabled.
			foreach(var handle in _disabled) WindowsFunctions.EnableWindow(handle, true);
			// Clearing here and the nulling in RestoreFocus make a second Dispose do nothing.
			_disabled.Clear();
			RestoreFocus();
		}

		/// <summary>
		/// Best-effort. Keyboard focus needs a governing <see cref="PresentationSource"/> and an
		/// activated window, and neither is guaranteed when the prompt closes. Failing quietly
		/// beats throwing out of the end of an import.
		/// </summary>
		private void RestoreFocus() {
			var window = _activeWindow;
			var element = _focusedElement;
			_activeWindow = null;
			_focusedElement = null;
			// Activate returns false when the window could not be activated. Focus is then left
			// alone.
			if(window == null || PresentationSource.FromVisual(window) == null || (!window.IsActive && !window.Activate())) return;
			if(element is DependencyObject dependency && PresentationSource.FromDependencyObject(dependency) != null) Keyboard.Focus(element);
			// What had focus before is gone or was never in this tree. Put it somewhere real.
			else if(FocusManager.GetFocusedElement(window) is IInputElement replacement) Keyboard.Focus(replacement);
		}

		private System.Windows.Window _activeWindow;
		private System.Windows.IInputElement _focusedElement;
		private readonly List<IntPtr> _disabled = new List<IntPtr>();
	}
}
