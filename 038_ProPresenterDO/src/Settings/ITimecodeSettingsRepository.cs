using ProPresenter.DO.Timecode;

namespace ProPresenter.DO.Settings;

/// <summary>
/// Top-level repository interface for timecode settings.
/// </summary>
public interface ITimecodeSettingsRepository
{
	/// <summary>
	/// The currently selected timecode settings object.
	/// "Active" here is the setting that's currently in effect.
	/// </summary>
	ITimecodeSettings ActiveSettings { get; }
}
