/*
 * Two-way result telling whether to debounce an event or continue.
 */
namespace ProPresenter.Controller.NetworkAPI;

public enum EventResult
{
	Debounce,
	Continue,
}
