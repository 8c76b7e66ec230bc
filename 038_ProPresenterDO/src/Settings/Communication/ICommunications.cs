using System.Collections.Generic;
using ProPresenter.DO.Communication.MIDI;

namespace ProPresenter.DO.Settings.Communication
{
	/// <summary>
	/// Provides access to the communications settings data inside ProPresenter's persistent settings file.
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public interface ICommunications
	{
#region MIDI

		/// <summary>
		/// Gets or sets auto fill start setting for MIDI.
		/// </summary>
		int AutoFillStart { get; set; }

		/// <summary>
		/// Gets or sets the MIDI actions mapping to their note values.
		/// </summary>
		Dictionary<MIDIAction, int> MIDINoteMapping { get; set; }

#endregion

		/// <summary>
		/// Gets or sets the saved devices, and the IDs of those that were connected.
		/// </summary>
		List<ProPresenter.DO.Communication.IDevice> Devices { get; set; }

		List<System.Guid> ConnectedDevices { get; set; }

		/// <summary>
		/// Requests a settings save to disk.
		/// </summary>
		void UpdateSettingsFile();
	}
}
