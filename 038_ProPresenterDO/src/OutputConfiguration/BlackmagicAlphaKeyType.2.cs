/*
 * Blackmagic alpha key mode: External (0, the default) or Internal.
 */
namespace ProPresenter.DO.OutputConfiguration;

public enum BlackmagicAlphaKeyType {
	External,
	Internal
}
