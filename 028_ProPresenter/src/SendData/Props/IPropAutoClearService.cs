/*
 * Play, pause and status calls take a prop id; GetStatus returns void, so status surfaces through
 * the observable.
 */
namespace ProPresenter.SendData.Props;

public interface IPropAutoClearService
{
    IObservable<PropStatus> WhenPropStatusChangedSubject { get; }

    void Play(Guid propId);

    void Pause(Guid propId);

    void GetStatus(Guid propId);
}
