/*
 * Contract for one parameterless call that shows the no-cloud-editor-seats alert.
 */
namespace ProPresenter.Registration.UserInteraction;

public interface INoCloudEditorSeatsAlert
{
    void Show();
}
