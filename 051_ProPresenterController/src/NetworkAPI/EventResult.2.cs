/*
 * Two-way outcome that tells event handling to debounce or continue.
 */
namespace ProPresenter.Controller.NetworkAPI;

public enum EventResult
{
    Debounce,
    Continue,
}
