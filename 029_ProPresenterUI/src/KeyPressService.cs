using System;
using System.Threading;
using System.Windows.Input;

namespace ProPresenter.UI;

/// <summary>
/// Watches one key through the key events it is handed: holding it down past a short delay
/// raises OnKeyHeldDown, and releasing it after that raises OnKeyReleased. A short tap raises
/// neither. The events come from a timer thread.
/// </summary>
public sealed class KeyPressService : IDisposable
{
	private static readonly TimeSpan HoldDelay = TimeSpan.FromMilliseconds(300);

	private readonly Key _key;
	private readonly System.Threading.Timer _holdTimer;
	private bool _isDown;
	private bool _isHeld;

	public event EventHandler? OnKeyHeldDown;
	public event EventHandler? OnKeyReleased;

	public KeyPressService(Key key)
	{
		_key = key;
		_holdTimer = new System.Threading.Timer(_ => OnHoldElapsed());
	}

	public void OnKeyDown(KeyEventArgs e)
	{
		if (e.Key != _key || _isDown)
			return;

		_isDown = true;
		_holdTimer.Change(HoldDelay, Timeout.InfiniteTimeSpan);
	}

	public void OnKeyUp(KeyEventArgs e)
	{
		if (e.Key != _key)
			return;

		_isDown = false;
		_holdTimer.Change(Timeout.Infinite, Timeout.Infinite);
		if (_isHeld)
		{
			_isHeld = false;
			OnKeyReleased?.Invoke(this, EventArgs.Empty);
		}
	}

	private void OnHoldElapsed()
	{
		if (!_isDown || _isHeld)
			return;

		_isHeld = true;
		OnKeyHeldDown?.Invoke(this, EventArgs.Empty);
	}

	public void Dispose() => _holdTimer.Dispose();
}
