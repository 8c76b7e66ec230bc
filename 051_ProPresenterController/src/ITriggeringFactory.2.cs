/*
 * Creates ITriggering instances bound to a TriggerSource, Internal when none is given.
 */
namespace ProPresenter.Controller;

public interface ITriggeringFactory
{
	ITriggering Create(TriggerSource triggerSource = TriggerSource.Internal);
}
