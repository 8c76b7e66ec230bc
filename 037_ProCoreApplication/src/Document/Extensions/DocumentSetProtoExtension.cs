using Pro.CoreApplication.Document.Intrinsic;
using Pro.CoreApplication.Document.Presentation;
using Pro.CoreApplication.Document.Theme;
using Pro.SerializationInterop.RVProtoData.Service.Document;

using Proto = Pro.SerializationInterop.RVProtoData.Service.Document;

namespace Pro.CoreApplication.Document.Extensions;

static class DocumentSetProtoExtension
{
	/// <summary>
	/// An iterator: nothing is converted until enumeration, and a bad entry throws when the
	/// enumerator reaches it, after earlier documents have already been yielded.
	/// </summary>
	public static IEnumerable<IDocument> ToDocuments(this DocumentSet documentSet)
	{
		foreach (var intrinsic in documentSet.Intrinsics)
		{
			yield return intrinsic.ToIntrinsicDocument();
		}
		foreach (var presentation in documentSet.Presentations)
		{
			yield return presentation.ToPresentationDocument();
		}
		foreach (var theme in documentSet.Themes)
		{
			yield return theme.ToThemeDocument();
		}
	}

	private static IDocument ToIntrinsicDocument(this Proto.Intrinsic intrinsic)
	{
		var id = Guid.Parse(intrinsic.Uuid);
		// Every intrinsic kind receives the same raw body bytes and id; the kind only selects the
		// wrapper type.
		var bytes = intrinsic.Body.ToByteArray();

		IDocument document = intrinsic.Kind switch
		{
			Proto.Intrinsic.Types.Kind.Workspace => new WorkspaceDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Timers => new TimersDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Props => new PropsDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Labels => new LabelsDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Macros => new MacrosDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Messages => new MessagesDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Stage => new StageDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.KeyMappings => new KeyMappingsDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Groups => new GroupsDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.ClearGroups => new ClearGroupsDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Calendar => new CalendarDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.Ralvavia => new RALVAVIADocument(bytes, id),
			Proto.Intrinsic.Types.Kind.LibraryData => new LibraryDataDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.PlaylistAudio => new PlaylistAudioDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.PlaylistLibrary => new PlaylistLibraryDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.PlaylistMedia => new PlaylistMediaDocument(bytes, id),
			Proto.Intrinsic.Types.Kind.PlaylistTemplates => new PlaylistTemplatesDocument(bytes, id),
			_ => throw new NotSupportedException($"Intrinsic document kind '{intrinsic.Kind}' is not supported.")
		};
		return document;
	}

	private static IDocument ToPresentationDocument(this Proto.Presentation protoPresentation)
	{
		var id = Guid.Parse(protoPresentation.Uuid);
		var path = protoPresentation.Path;

		// A Ready body passes its data bytes into ReadyPresentationDocument, and a Remote body
		// yields only path and id. Any other case, including no body set, throws.
		IDocument document = protoPresentation.BodyCase switch
		{
			Proto.Presentation.BodyOneofCase.Ready => new ReadyPresentationDocument(path, id, protoPresentation.Ready.Data.ToByteArray()),
			Proto.Presentation.BodyOneofCase.Remote => new RemotePresentationDocument(path, id),
			_ => throw new NotSupportedException($"Presentation document body '{protoPresentation.BodyCase}' is not supported to be received.")
		};
		return document;
	}

	private static IDocument ToThemeDocument(this Proto.Theme protoTheme)
	{
		var id = Guid.Parse(protoTheme.Uuid);
		var path = protoTheme.Path;

		// Mirrors the presentation conversion: Ready keeps the data bytes, Remote keeps only path
		// and id, and anything else throws.
		IDocument document = protoTheme.BodyCase switch
		{
			Proto.Theme.BodyOneofCase.Ready => new ReadyThemeDocument(path, id, protoTheme.Ready.Data.ToByteArray()),
			Proto.Theme.BodyOneofCase.Remote => new RemoteThemeDocument(path, id),
			_ => throw new NotSupportedException($"Theme document body '{protoTheme.BodyCase}' is not supported to be received.")
		};
		return document;
	}
}
