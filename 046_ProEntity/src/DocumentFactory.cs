using Pro.Common;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;

namespace Pro.Entity;

/// <summary>
/// One factory covering every document type; each type has a pair of explicit interface methods,
/// one for a new document and one that loads existing bytes.
/// </summary>
public class DocumentFactory : IDocumentFactory, IDocFactory<IRalvaviaDocumentDoc>, IDocFactory<ICalendarDoc>, IDocFactory<IClearGroupsDocumentDoc>, IDocFactory<IEffect.Types.IPresetDoc>, IDocFactory<IKeyMappingDocumentDoc>, IDocFactory<ILibraryDoc>, IDocFactory<IMacrosDocumentDoc>, IDocFactory<IMessageDocumentDoc>, IDocFactory<IMessageLocalDocumentDoc>, IDocFactory<IPlaylistDocumentDoc>, IDocFactory<IPlaylistTemplateDoc>, IDocFactory<IPresentationDoc>, IDocFactory<IProGroupsDocumentDoc>, IDocFactory<IProLabelsDocumentDoc>, IDocFactory<IProPresenterCommunicationsDoc>, IDocFactory<IProPresenterLocalCommunicationsDoc>, IDocFactory<IProPresenterLocalWorkspaceDoc>, IDocFactory<IProPresenterWorkspaceDoc>, IDocFactory<IPropDocumentDoc>, IDocFactory<IStage.Types.IDocumentDoc>, IDocFactory<ITemplate.Types.IDocumentDoc>, IDocFactory<ITestPatternDocumentDoc>, IDocFactory<ITimersDocumentDoc>, IDocFactory<ITimersLocalDocumentDoc>, IDocFactory<ITransition.Types.IPresetDoc>
{
	/// <summary>
	/// Creates an empty document owned by the given peer id, with nothing loaded.
	/// </summary>
	IRalvaviaDocumentDoc IDocFactory<IRalvaviaDocumentDoc>.CreateInstance(ulong peerId) => new RalvaviaDocumentDoc(peerId);
	/// <summary>
	/// Loads the document from its bytes; the peer id applies to edits made after loading.
	/// </summary>
	IRalvaviaDocumentDoc IDocFactory<IRalvaviaDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new RalvaviaDocumentDoc(document.ToLoroDoc(), peerId);


	ICalendarDoc IDocFactory<ICalendarDoc>.CreateInstance(ulong peerId) => new CalendarDoc(peerId);
	ICalendarDoc IDocFactory<ICalendarDoc>.CreateInstance(byte[] document, ulong peerId) => new CalendarDoc(document.ToLoroDoc(), peerId);


	IClearGroupsDocumentDoc IDocFactory<IClearGroupsDocumentDoc>.CreateInstance(ulong peerId) => new ClearGroupsDocumentDoc(peerId);
	IClearGroupsDocumentDoc IDocFactory<IClearGroupsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ClearGroupsDocumentDoc(document.ToLoroDoc(), peerId);


	/// <summary>
	/// Preset documents are nested types, so they are built through the owning type's Types scope.
	/// </summary>
	IEffect.Types.IPresetDoc IDocFactory<IEffect.Types.IPresetDoc>.CreateInstance(ulong peerId) => new IEffect.Types.PresetDoc(peerId);
	IEffect.Types.IPresetDoc IDocFactory<IEffect.Types.IPresetDoc>.CreateInstance(byte[] document, ulong peerId) => new IEffect.Types.PresetDoc(document.ToLoroDoc(), peerId);


	IKeyMappingDocumentDoc IDocFactory<IKeyMappingDocumentDoc>.CreateInstance(ulong peerId) => new KeyMappingDocumentDoc(peerId);
	IKeyMappingDocumentDoc IDocFactory<IKeyMappingDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new KeyMappingDocumentDoc(document.ToLoroDoc(), peerId);


	ILibraryDoc IDocFactory<ILibraryDoc>.CreateInstance(ulong peerId) => new LibraryDoc(peerId);
	ILibraryDoc IDocFactory<ILibraryDoc>.CreateInstance(byte[] document, ulong peerId) => new LibraryDoc(document.ToLoroDoc(), peerId);


	IMacrosDocumentDoc IDocFactory<IMacrosDocumentDoc>.CreateInstance(ulong peerId) => new MacrosDocumentDoc(peerId);
	IMacrosDocumentDoc IDocFactory<IMacrosDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MacrosDocumentDoc(document.ToLoroDoc(), peerId);


	IMessageDocumentDoc IDocFactory<IMessageDocumentDoc>.CreateInstance(ulong peerId) => new MessageDocumentDoc(peerId);
	IMessageDocumentDoc IDocFactory<IMessageDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MessageDocumentDoc(document.ToLoroDoc(), peerId);


	IMessageLocalDocumentDoc IDocFactory<IMessageLocalDocumentDoc>.CreateInstance(ulong peerId) => new MessageLocalDocumentDoc(peerId);
	IMessageLocalDocumentDoc IDocFactory<IMessageLocalDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MessageLocalDocumentDoc(document.ToLoroDoc(), peerId);


	IPlaylistDocumentDoc IDocFactory<IPlaylistDocumentDoc>.CreateInstance(ulong peerId) => new PlaylistDocumentDoc(peerId);
	IPlaylistDocumentDoc IDocFactory<IPlaylistDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new PlaylistDocumentDoc(document.ToLoroDoc(), peerId);


	IPlaylistTemplateDoc IDocFactory<IPlaylistTemplateDoc>.CreateInstance(ulong peerId) => new PlaylistTemplateDoc(peerId);
	IPlaylistTemplateDoc IDocFactory<IPlaylistTemplateDoc>.CreateInstance(byte[] document, ulong peerId) => new PlaylistTemplateDoc(document.ToLoroDoc(), peerId);


	IPresentationDoc IDocFactory<IPresentationDoc>.CreateInstance(ulong peerId) => new PresentationDoc(peerId);
	IPresentationDoc IDocFactory<IPresentationDoc>.CreateInstance(byte[] document, ulong peerId) => new PresentationDoc(document.ToLoroDoc(), peerId);


	IProGroupsDocumentDoc IDocFactory<IProGroupsDocumentDoc>.CreateInstance(ulong peerId) => new ProGroupsDocumentDoc(peerId);
	IProGroupsDocumentDoc IDocFactory<IProGroupsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ProGroupsDocumentDoc(document.ToLoroDoc(), peerId);


	IProLabelsDocumentDoc IDocFactory<IProLabelsDocumentDoc>.CreateInstance(ulong peerId) => new ProLabelsDocumentDoc(peerId);
	IProLabelsDocumentDoc IDocFactory<IProLabelsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ProLabelsDocumentDoc(document.ToLoroDoc(), peerId);


	IProPresenterCommunicationsDoc IDocFactory<IProPresenterCommunicationsDoc>.CreateInstance(ulong peerId) => new ProPresenterCommunicationsDoc(peerId);
	IProPresenterCommunicationsDoc IDocFactory<IProPresenterCommunicationsDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterCommunicationsDoc(document.ToLoroDoc(), peerId);


	IProPresenterLocalCommunicationsDoc IDocFactory<IProPresenterLocalCommunicationsDoc>.CreateInstance(ulong peerId) => new ProPresenterLocalCommunicationsDoc(peerId);
	IProPresenterLocalCommunicationsDoc IDocFactory<IProPresenterLocalCommunicationsDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterLocalCommunicationsDoc(document.ToLoroDoc(), peerId);


	IProPresenterLocalWorkspaceDoc IDocFactory<IProPresenterLocalWorkspaceDoc>.CreateInstance(ulong peerId) => new ProPresenterLocalWorkspaceDoc(peerId);
	IProPresenterLocalWorkspaceDoc IDocFactory<IProPresenterLocalWorkspaceDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterLocalWorkspaceDoc(document.ToLoroDoc(), peerId);


	IProPresenterWorkspaceDoc IDocFactory<IProPresenterWorkspaceDoc>.CreateInstance(ulong peerId) => new ProPresenterWorkspaceDoc(peerId);
	IProPresenterWorkspaceDoc IDocFactory<IProPresenterWorkspaceDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterWorkspaceDoc(document.ToLoroDoc(), peerId);


	IPropDocumentDoc IDocFactory<IPropDocumentDoc>.CreateInstance(ulong peerId) => new PropDocumentDoc(peerId);
	IPropDocumentDoc IDocFactory<IPropDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new PropDocumentDoc(document.ToLoroDoc(), peerId);


	IStage.Types.IDocumentDoc IDocFactory<IStage.Types.IDocumentDoc>.CreateInstance(ulong peerId) => new IStage.Types.DocumentDoc(peerId);
	IStage.Types.IDocumentDoc IDocFactory<IStage.Types.IDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new IStage.Types.DocumentDoc(document.ToLoroDoc(), peerId);


	ITemplate.Types.IDocumentDoc IDocFactory<ITemplate.Types.IDocumentDoc>.CreateInstance(ulong peerId) => new ITemplate.Types.DocumentDoc(peerId);
	ITemplate.Types.IDocumentDoc IDocFactory<ITemplate.Types.IDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ITemplate.Types.DocumentDoc(document.ToLoroDoc(), peerId);


	ITestPatternDocumentDoc IDocFactory<ITestPatternDocumentDoc>.CreateInstance(ulong peerId) => new TestPatternDocumentDoc(peerId);
	ITestPatternDocumentDoc IDocFactory<ITestPatternDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TestPatternDocumentDoc(document.ToLoroDoc(), peerId);


	ITimersDocumentDoc IDocFactory<ITimersDocumentDoc>.CreateInstance(ulong peerId) => new TimersDocumentDoc(peerId);
	ITimersDocumentDoc IDocFactory<ITimersDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TimersDocumentDoc(document.ToLoroDoc(), peerId);


	ITimersLocalDocumentDoc IDocFactory<ITimersLocalDocumentDoc>.CreateInstance(ulong peerId) => new TimersLocalDocumentDoc(peerId);
	ITimersLocalDocumentDoc IDocFactory<ITimersLocalDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TimersLocalDocumentDoc(document.ToLoroDoc(), peerId);


	ITransition.Types.IPresetDoc IDocFactory<ITransition.Types.IPresetDoc>.CreateInstance(ulong peerId) => new ITransition.Types.PresetDoc(peerId);
	ITransition.Types.IPresetDoc IDocFactory<ITransition.Types.IPresetDoc>.CreateInstance(byte[] document, ulong peerId) => new ITransition.Types.PresetDoc(document.ToLoroDoc(), peerId);

	/// <summary>
	/// Untyped entry point that loads bytes into the generic Document wrapper when the concrete
	/// type is not known.
	/// </summary>
	public IDocument CreateDocument(byte[] document, ulong peerId) => new Pro.Entity.Document.Document(document.ToLoroDoc(), peerId);
}
