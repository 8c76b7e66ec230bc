/*
 * Output device kinds; Unknown is 0, the default for unset values.
 */
namespace ProPresenter.DO.OutputConfiguration;

public enum DeviceType {
	Unknown,
	Screen,
	BlackmagicCard,
	NDI,
	Placeholder
}
