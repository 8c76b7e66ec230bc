/*
 * Publishes APlaySignals with change notification and takes log-in, open, retry and stream-failure
 * commands.
 */
using System.ComponentModel;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.APlay
{
	public interface IAPlaySignalProvider : INotifyPropertyChanged
	{
		APlaySignals Signals { get; }

		void LogIn();

		void OpenAPlay();

		void Retry(string itemId);

		void StreamFailed(MediaAction action);
	}
}
