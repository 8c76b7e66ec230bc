/*
 * Kinds of output device; Unknown is 0, so it is the enum's default.
 */
namespace ProPresenter.DO.OutputConfiguration;

public enum DeviceType
{
	Unknown,
	Screen,
	BlackmagicCard,
	NDI,
	Placeholder,
}
