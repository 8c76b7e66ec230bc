namespace ProPresenter.DO.Registration.State.ProPresenter;

/// <summary>
/// Behavioral capabilities for <see cref="SeatType"/>, kept separate from the bare wire enum so
/// `dotnet roslyn_codegen` doesn't try to copy methods through to the protobuf DTO.
/// </summary>
public static class SeatTypeCapabilities
{
	/// <summary>
	/// Whether this seat type occupies an activation license seat.
	/// </summary>
	public static bool ConsumesSeat(this SeatType seatType) => seatType != SeatType.StudioMachine;

	/// <summary>
	/// Whether this seat type suppresses the Watermark MultipleMachines warning. Only full
	/// ProPresenter on a User Machine qualifies; everything else still has conflict risk.
	/// </summary>
	public static bool RemovesWatermark(this SeatType seatType) => seatType == SeatType.Presenter;

	/// <summary>
	/// Whether this seat type can create a new cloud workspace. Today the workspace API exposes
	/// Presenter and Cloud Editor only; collaborator workspaces are joined via Workspace Invite
	/// (OPP-5257) and Studio Machine apps are automation/live-production installs that never hit
	/// pro7-cloud workspaces at all.
	/// </summary>
	public static bool AllowsCloudWorkspaceCreation(this SeatType seatType) =>
		seatType is SeatType.CloudEditor or SeatType.Presenter;
}
