/*
 * Records that pair raw data bytes and a GUID with a fixed intrinsic Kind, one record per
 * workspace-level intrinsic document.
 */
using static Pro.SerializationInterop.RVProtoData.Service.Document.Intrinsic.Types;

namespace Pro.CoreApplication.Document.Intrinsic;

// Each fixes its Kind for the shared intrinsic serialization, like CalendarDocument.
public record WorkspaceDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Workspace, Data, Id);
/// <summary>
/// Callers supply only the bytes and the id; the base receives the kind from the record chosen.
/// </summary>
public record TimersDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Timers, Data, Id);
public record PropsDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Props, Data, Id);
public record StageDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.Stage, Data, Id);
public record PlaylistAudioDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.PlaylistAudio, Data, Id);
/// <summary>
/// The playlist records differ only in the Kind they pass, so the kind comes from which record is
/// built, not from the data.
/// </summary>
public record PlaylistLibraryDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.PlaylistLibrary, Data, Id);
public record PlaylistMediaDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.PlaylistMedia, Data, Id);
public record PlaylistTemplatesDocument(byte[] Data, Guid Id) : IntrinsicDocument(Kind.PlaylistTemplates, Data, Id);
