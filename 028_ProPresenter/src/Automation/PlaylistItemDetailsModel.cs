namespace ProPresenter.Automation;

using System.Text.Json.Serialization;
using ProPresenter.Controller.Automation;
using Pro.CoreApplication.Automation;

/// <summary>
///     Describes a playlist item.
/// </summary>
/// <param name="Id">The item ID.</param>
/// <param name="Name">The item name.</param>
/// <param name="Type">The item type.</param>
/// <param name="PresentationId">The presentation ID for presentation items.</param>
/// <param name="Arrangement">The arrangement reference for presentation items.</param>
/// <param name="PlaceholderName">The placeholder name when the item is a placeholder.</param>
/// <param name="Linked">The linked item when the item is a video intro.</param>
/// <param name="Hidden">True when the item is hidden.</param>
/// <param name="Color">The item color.</param>
/// <param name="Timer">The timer settings.</param>
/// <param name="Actions">The actions attached to the item.</param>
/// <param name="LinkedItem">The linked item reference.</param>
/// <param name="MusicKey">The music key for music items.</param>
/// <param name="MusicKeyIsCustom">True when the music key is custom.</param>
/// <param name="Destination">The destination for the item.</param>
/// <param name="Arrangements">The arrangements associated with the item.</param>
public sealed record PlaylistItemDetailsModel(string Id, string Name, string Type, string PresentationId = null, AutomationReference Arrangement = null, OptionalField<string> PlaceholderName = default, OptionalField<AutomationLinkedItem> Linked = default, bool Hidden = false, OptionalField<string> Color = default, OptionalField<PlaylistItemTimerDescription> Timer = default, NativeActionDescription[] Actions = null, OptionalField<AutomationLinkedItem> LinkedItem = default, OptionalField<string> MusicKey = default, bool? MusicKeyIsCustom = null, string Destination = null, AutomationReference[] Arrangements = null)
{
	/// <summary>
	///     The item ID.
	/// </summary>
	public string Id { get; init; } = Id;

	/// <summary>
	///     The item name.
	/// </summary>
	public string Name { get; init; } = Name;

	/// <summary>
	///     The item type.
	/// </summary>
	public string Type { get; init; } = Type;

	/// <summary>
	///     The presentation ID for presentation items.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public string PresentationId { get; init; } = PresentationId;

	/// <summary>
	///     The arrangement reference for presentation items.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public AutomationReference Arrangement { get; init; } = Arrangement;

	/// <summary>
	///     The placeholder name when the item is a placeholder.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<string> PlaceholderName { get; init; } = PlaceholderName;

	/// <summary>
	///     The linked item when the item is a video intro.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<AutomationLinkedItem> Linked { get; init; } = Linked;

	/// <summary>
	///     True when the item is hidden.
	/// </summary>
	public bool Hidden { get; init; } = Hidden;

	/// <summary>
	///     The item color.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<string> Color { get; init; } = Color;

	/// <summary>
	///     The timer settings.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<PlaylistItemTimerDescription> Timer { get; init; } = Timer;

	/// <summary>
	///     The actions attached to the item.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public NativeActionDescription[] Actions { get; init; } = Actions;

	/// <summary>
	///     The linked item reference.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<AutomationLinkedItem> LinkedItem { get; init; } = LinkedItem;

	/// <summary>
	///     The music key for music items.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
	public OptionalField<string> MusicKey { get; init; } = MusicKey;

	/// <summary>
	///     True when the music key is custom.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public bool? MusicKeyIsCustom { get; init; } = MusicKeyIsCustom;

	/// <summary>
	///     The destination for the item.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public string Destination { get; init; } = Destination;

	/// <summary>
	///     The arrangements associated with the item.
	/// </summary>
	[JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
	public AutomationReference[] Arrangements { get; init; } = Arrangements;
}
