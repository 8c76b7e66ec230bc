using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Export;

/// <summary>The presentation state machine for the ProDisplay export dialog: preparing → form → uploading → complete, with cancelled/failed branches.</summary>
public enum ProDisplayExportDialogState
{
	/// <summary>Creating a staging directory and rendering the package (transient).</summary>
	Preparing,

	/// <summary>The interactive destination/name/tag form.</summary>
	Form,

	/// <summary>License acquisition, thumbnail generation, package upload, and the container PATCH.</summary>
	Uploading,

	/// <summary>Success; the open-in-ProDisplay affordance is active.</summary>
	Complete,

	/// <summary>The user cancelled; no confirmation screen, the dialog just closes.</summary>
	Cancelled,

	/// <summary>Terminal failure with an error message.</summary>
	Failed,
}

/// <summary>The export-to-ProDisplay dialog state: the destination tree, the name list, tag selections,
/// and the preparing → form → uploading → complete/cancelled/failed state machine.</summary>
public interface IProDisplayExportDialogVM
{
	/// <summary>The current dialog state.</summary>
	ProDisplayExportDialogState State { get; }

	/// <summary>The dialog subtitle (the resolved ProPresenter version string).</summary>
	string Subtitle { get; }

	/// <summary>The name list column title (singular/plural per item count).</summary>
	string NameColumnTitle { get; }

	/// <summary>The destination list column message (singular/plural per item count).</summary>
	string LocationColumnMessage { get; }

	/// <summary>The editable name list.</summary>
	IReadOnlyList<IProDisplayExportNameVM> Names { get; }

	/// <summary>The destination tree (the synthesized "My Presentations" root).</summary>
	IReadOnlyList<IProDisplayDestinationVM> Destinations { get; }

	/// <summary>The connection tags (empty when the destination concept has no tag slots).</summary>
	IReadOnlyList<IProDisplayTagVM> Tags { get; }

	/// <summary>The inline footer status text (empty when there is nothing to report).</summary>
	string StatusMessage { get; }

	/// <summary>Whether the export can start (the name list and the destination are valid).</summary>
	bool CanExport { get; }

	/// <summary>The state content heading (generic fallback when empty).</summary>
	string StateHeading { get; }

	/// <summary>The state content message.</summary>
	string StateMessage { get; }

	/// <summary>The footer message shown alongside the progress item (empty hides it).</summary>
	string FooterMessage { get; }

	/// <summary>The determinate progress percentage (0–100); only meaningful when the progress item is determinate.</summary>
	int ProgressPercent { get; }

	/// <summary>Whether the progress work is indeterminate.</summary>
	bool ProgressIsIndeterminate { get; }

	/// <summary>The destination path shown in the Complete state.</summary>
	string DestinationPath { get; }

	/// <summary>The content section's title summary (generic "content" with no title chain; "the presentation" / "the playlist" with one; qualified with the item count in a multi-item source).</summary>
	string NameSummary { get; }

	/// <summary>The Settings section's title summary (generic "settings" with no domain destination chain and no tags; "the presentation" / "the playlist" with one; qualified with the item count in a multi-item source).</summary>
	string TagSummary { get; }

	/// <summary>Invoked to start the export; raised on the Form → Uploading transition.</summary>
	ICommand ExportCommand { get; }

	/// <summary>Invoked by Try Again on the Failed screen; re-raises <see cref="ExportCommand"/>.</summary>
	ICommand TryAgainCommand { get; }

	/// <summary>Invoked to cancel an in-flight export during Preparing, Form, or Uploading.</summary>
	ICommand CancelExportCommand { get; }

	/// <summary>Invoked by the Complete-state open-in-ProDisplay affordance.</summary>
	ICommand OpenInProDisplayCommand { get; }

	/// <summary>Discards the uploaded package without opening ProDisplay (the Close-button path after Complete).</summary>
	void Abandon();
}

/// <summary>One row in the editable name list. The destination window shows one row per exported
/// item; the shared-common-name dialog shows exactly one row pre-filled with the shared base name.
/// Name edits are per-item: each row's edited name applies to its own item only, and non-blank
/// duplicates are allowed.</summary>
public interface IProDisplayExportNameVM
{
	/// <summary>The editable name text (bound two-way by the dialog input control).</summary>
	string Name { get; set; }

	/// <summary>The inline validation message for this row (empty when valid or when blank-input handling applies).</summary>
	string ValidationMessage { get; }

	/// <summary>Whether this row has an inline validation error (drives the ✗ marker's appearance).</summary>
	bool HasValidationError { get; }
}
