/*
 * Banner message choices: None is zero and the default, and ActivateProPresenter implicitly takes
 * the value one.
 */
namespace ProPresenter.DO.Registration.State;

public enum BannerMessage
{
    None = 0,
    ActivateProPresenter
}
