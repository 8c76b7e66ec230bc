using System;
using System.ComponentModel;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// Tracks whether a playlist action still points to a valid playlist. UpdateName is raised with
	/// the name to show.
	/// </summary>
	public interface IPlaylistActionValidator : INotifyPropertyChanged
	{
		bool IsValid { get; }

		event Action<string> UpdateName;
	}
}
