/*
 * Declares play, pause and status calls keyed by prop Guid; GetStatus returns void, so this
 * interface's only status channel is the PropStatus observable.
 */
using System;
using System.Reactive.Subjects;

namespace ProPresenter.SendData.Props
{
	public interface IPropAutoClearService
	{
		IObservable<PropStatus> WhenPropStatusChangedSubject { get; }

		void Play(Guid propId);
		void Pause(Guid propId);
		void GetStatus(Guid propId);
	}
}
