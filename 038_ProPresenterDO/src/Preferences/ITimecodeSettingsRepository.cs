/*
 * Exposes the active timecode settings through one get-only property.
 */
using ProPresenter.DO.Timecode;

namespace ProPresenter.DO.Preferences;

public interface ITimecodeSettingsRepository
{
	ITimecodeSettings ActiveSettings { get; }
}
