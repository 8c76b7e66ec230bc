/*
 * Builds the typed collaborative document objects of the entity layer, plus one untyped Document.
 * Each document type gets a pair of CreateInstance methods. One takes only a peer id and passes no
 * serialized content. The other also takes a byte array, converts it with ToLoroDoc and wraps the
 * result. Every object built here gets the value factory and entity scheduler given to the
 * constructor, so documents from one factory share both. CreateDocument is the untyped route and
 * always starts from bytes.
 */
using Pro.Common;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;

namespace Pro.Entity;

/// <summary>
/// Each document type is reached through its own IDocFactory&lt;T&gt; interface. The CreateInstance
/// methods are explicit implementations, so they can only be called through a reference typed as
/// that interface, never through a DocumentFactory reference. The generic parameter therefore picks
/// which concrete class gets built.
/// </summary>
public class DocumentFactory : IDocumentFactory, IDocFactory<IRalvaviaDocumentDoc>, IDocFactory<ICalendarDoc>, IDocFactory<IClearGroupsDocumentDoc>, IDocFactory<IEffect.Types.IPresetDoc>, IDocFactory<IKeyMappingDocumentDoc>, IDocFactory<ILibraryDoc>, IDocFactory<IMacrosDocumentDoc>, IDocFactory<IMessageDocumentDoc>, IDocFactory<IMessageLocalDocumentDoc>, IDocFactory<IPlaylistDocumentDoc>, IDocFactory<IPlaylistTemplateDoc>, IDocFactory<IPresentationDoc>, IDocFactory<IProGroupsDocumentDoc>, IDocFactory<IProLabelsDocumentDoc>, IDocFactory<IProPresenterCommunicationsDoc>, IDocFactory<IProPresenterLocalCommunicationsDoc>, IDocFactory<IProPresenterLocalWorkspaceDoc>, IDocFactory<IProPresenterWorkspaceDoc>, IDocFactory<IPropDocumentDoc>, IDocFactory<IStage.Types.IDocumentDoc>, IDocFactory<ITemplate.Types.IDocumentDoc>, IDocFactory<ITestPatternDocumentDoc>, IDocFactory<ITimersDocumentDoc>, IDocFactory<ITimersLocalDocumentDoc>, IDocFactory<ITransition.Types.IPresetDoc>
{
	/// <summary>
	/// Passed unchanged into every typed document constructor. CreateDocument uses only its
	/// ErrorReporter.
	/// </summary>
	private readonly ValuesFactory _valuesFactory;
	/// <summary>
	/// Shared by every document this factory builds, typed or untyped.
	/// </summary>
	private readonly IEntityScheduler _scheduler;

	/// <summary>
	/// Every document is built with the same value factory and entity scheduler.
	/// </summary>
	public DocumentFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
	{
		// No null checks are made: whatever is passed is stored as is and handed to each document
		// later built.
		_valuesFactory = valuesFactory;
		_scheduler = scheduler;
	}

	/// <summary>
	/// The peer-id-only overload passes no serialized content, so the document starts from whatever
	/// state its constructor sets up. The peer id is passed through unchanged.
	/// </summary>
	IRalvaviaDocumentDoc IDocFactory<IRalvaviaDocumentDoc>.CreateInstance(ulong peerId) => new RalvaviaDocumentDoc(_valuesFactory, _scheduler, peerId);
	/// <summary>
	/// The bytes overload runs ToLoroDoc before the constructor. If the conversion throws, the
	/// exception propagates before any document object exists.
	/// </summary>
	IRalvaviaDocumentDoc IDocFactory<IRalvaviaDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new RalvaviaDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// Calendar documents follow the same two-overload pattern, with the same argument order: value
	/// factory, scheduler, optional Loro document, then peer id.
	/// </summary>
	ICalendarDoc IDocFactory<ICalendarDoc>.CreateInstance(ulong peerId) => new CalendarDoc(_valuesFactory, _scheduler, peerId);
	ICalendarDoc IDocFactory<ICalendarDoc>.CreateInstance(byte[] document, ulong peerId) => new CalendarDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IClearGroupsDocumentDoc IDocFactory<IClearGroupsDocumentDoc>.CreateInstance(ulong peerId) => new ClearGroupsDocumentDoc(_valuesFactory, _scheduler, peerId);
	IClearGroupsDocumentDoc IDocFactory<IClearGroupsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ClearGroupsDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// Effect presets are nested types under IEffect.Types, and the concrete class is named through
	/// the same nesting. The transition presets further down are kept apart from these only by that
	/// prefix.
	/// </summary>
	IEffect.Types.IPresetDoc IDocFactory<IEffect.Types.IPresetDoc>.CreateInstance(ulong peerId) => new IEffect.Types.PresetDoc(_valuesFactory, _scheduler, peerId);
	IEffect.Types.IPresetDoc IDocFactory<IEffect.Types.IPresetDoc>.CreateInstance(byte[] document, ulong peerId) => new IEffect.Types.PresetDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IKeyMappingDocumentDoc IDocFactory<IKeyMappingDocumentDoc>.CreateInstance(ulong peerId) => new KeyMappingDocumentDoc(_valuesFactory, _scheduler, peerId);
	IKeyMappingDocumentDoc IDocFactory<IKeyMappingDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new KeyMappingDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	ILibraryDoc IDocFactory<ILibraryDoc>.CreateInstance(ulong peerId) => new LibraryDoc(_valuesFactory, _scheduler, peerId);
	ILibraryDoc IDocFactory<ILibraryDoc>.CreateInstance(byte[] document, ulong peerId) => new LibraryDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);

	/// <summary>
	/// Library tree documents use the same pair of overloads as the library documents just above,
	/// with a separate concrete class.
	/// </summary>
	ILibraryTreeDocumentDoc IDocFactory<ILibraryTreeDocumentDoc>.CreateInstance(ulong peerId) => new LibraryTreeDocumentDoc(_valuesFactory, _scheduler, peerId);
	ILibraryTreeDocumentDoc IDocFactory<ILibraryTreeDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new LibraryTreeDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);

	/// <summary>
	/// Local playlist documents are built the same way as the shared playlist documents further
	/// down, with their own concrete class.
	/// </summary>
	IPlaylistLocalDocumentDoc IDocFactory<IPlaylistLocalDocumentDoc>.CreateInstance(ulong peerId) => new PlaylistLocalDocumentDoc(_valuesFactory, _scheduler, peerId);
	IPlaylistLocalDocumentDoc IDocFactory<IPlaylistLocalDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new PlaylistLocalDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IMacrosDocumentDoc IDocFactory<IMacrosDocumentDoc>.CreateInstance(ulong peerId) => new MacrosDocumentDoc(_valuesFactory, _scheduler, peerId);
	IMacrosDocumentDoc IDocFactory<IMacrosDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MacrosDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IMessageDocumentDoc IDocFactory<IMessageDocumentDoc>.CreateInstance(ulong peerId) => new MessageDocumentDoc(_valuesFactory, _scheduler, peerId);
	IMessageDocumentDoc IDocFactory<IMessageDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MessageDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// The local message document is a separate type from the message document above, and each has
	/// its own factory interface.
	/// </summary>
	IMessageLocalDocumentDoc IDocFactory<IMessageLocalDocumentDoc>.CreateInstance(ulong peerId) => new MessageLocalDocumentDoc(_valuesFactory, _scheduler, peerId);
	IMessageLocalDocumentDoc IDocFactory<IMessageLocalDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new MessageLocalDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IPlaylistDocumentDoc IDocFactory<IPlaylistDocumentDoc>.CreateInstance(ulong peerId) => new PlaylistDocumentDoc(_valuesFactory, _scheduler, peerId);
	IPlaylistDocumentDoc IDocFactory<IPlaylistDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new PlaylistDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IPlaylistTemplateDoc IDocFactory<IPlaylistTemplateDoc>.CreateInstance(ulong peerId) => new PlaylistTemplateDoc(_valuesFactory, _scheduler, peerId);
	IPlaylistTemplateDoc IDocFactory<IPlaylistTemplateDoc>.CreateInstance(byte[] document, ulong peerId) => new PlaylistTemplateDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IPresentationDoc IDocFactory<IPresentationDoc>.CreateInstance(ulong peerId) => new PresentationDoc(_valuesFactory, _scheduler, peerId);
	IPresentationDoc IDocFactory<IPresentationDoc>.CreateInstance(byte[] document, ulong peerId) => new PresentationDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IProGroupsDocumentDoc IDocFactory<IProGroupsDocumentDoc>.CreateInstance(ulong peerId) => new ProGroupsDocumentDoc(_valuesFactory, _scheduler, peerId);
	IProGroupsDocumentDoc IDocFactory<IProGroupsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ProGroupsDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IProLabelsDocumentDoc IDocFactory<IProLabelsDocumentDoc>.CreateInstance(ulong peerId) => new ProLabelsDocumentDoc(_valuesFactory, _scheduler, peerId);
	IProLabelsDocumentDoc IDocFactory<IProLabelsDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ProLabelsDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IProPresenterCommunicationsDoc IDocFactory<IProPresenterCommunicationsDoc>.CreateInstance(ulong peerId) => new ProPresenterCommunicationsDoc(_valuesFactory, _scheduler, peerId);
	IProPresenterCommunicationsDoc IDocFactory<IProPresenterCommunicationsDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterCommunicationsDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// Local communications and local workspace documents sit beside their shared counterparts,
	/// each with a separate interface and class.
	/// </summary>
	IProPresenterLocalCommunicationsDoc IDocFactory<IProPresenterLocalCommunicationsDoc>.CreateInstance(ulong peerId) => new ProPresenterLocalCommunicationsDoc(_valuesFactory, _scheduler, peerId);
	IProPresenterLocalCommunicationsDoc IDocFactory<IProPresenterLocalCommunicationsDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterLocalCommunicationsDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IProPresenterLocalWorkspaceDoc IDocFactory<IProPresenterLocalWorkspaceDoc>.CreateInstance(ulong peerId) => new ProPresenterLocalWorkspaceDoc(_valuesFactory, _scheduler, peerId);
	IProPresenterLocalWorkspaceDoc IDocFactory<IProPresenterLocalWorkspaceDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterLocalWorkspaceDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IProPresenterWorkspaceDoc IDocFactory<IProPresenterWorkspaceDoc>.CreateInstance(ulong peerId) => new ProPresenterWorkspaceDoc(_valuesFactory, _scheduler, peerId);
	IProPresenterWorkspaceDoc IDocFactory<IProPresenterWorkspaceDoc>.CreateInstance(byte[] document, ulong peerId) => new ProPresenterWorkspaceDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	IPropDocumentDoc IDocFactory<IPropDocumentDoc>.CreateInstance(ulong peerId) => new PropDocumentDoc(_valuesFactory, _scheduler, peerId);
	IPropDocumentDoc IDocFactory<IPropDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new PropDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// Stage and template both have a type called DocumentDoc. Only the IStage.Types and
	/// ITemplate.Types prefixes tell them apart, on both the interface and the concrete class.
	/// </summary>
	IStage.Types.IDocumentDoc IDocFactory<IStage.Types.IDocumentDoc>.CreateInstance(ulong peerId) => new IStage.Types.DocumentDoc(_valuesFactory, _scheduler, peerId);
	IStage.Types.IDocumentDoc IDocFactory<IStage.Types.IDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new IStage.Types.DocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	ITemplate.Types.IDocumentDoc IDocFactory<ITemplate.Types.IDocumentDoc>.CreateInstance(ulong peerId) => new ITemplate.Types.DocumentDoc(_valuesFactory, _scheduler, peerId);
	ITemplate.Types.IDocumentDoc IDocFactory<ITemplate.Types.IDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new ITemplate.Types.DocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	ITestPatternDocumentDoc IDocFactory<ITestPatternDocumentDoc>.CreateInstance(ulong peerId) => new TestPatternDocumentDoc(_valuesFactory, _scheduler, peerId);
	ITestPatternDocumentDoc IDocFactory<ITestPatternDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TestPatternDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	ITimersDocumentDoc IDocFactory<ITimersDocumentDoc>.CreateInstance(ulong peerId) => new TimersDocumentDoc(_valuesFactory, _scheduler, peerId);
	ITimersDocumentDoc IDocFactory<ITimersDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TimersDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	ITimersLocalDocumentDoc IDocFactory<ITimersLocalDocumentDoc>.CreateInstance(ulong peerId) => new TimersLocalDocumentDoc(_valuesFactory, _scheduler, peerId);
	ITimersLocalDocumentDoc IDocFactory<ITimersLocalDocumentDoc>.CreateInstance(byte[] document, ulong peerId) => new TimersLocalDocumentDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);


	/// <summary>
	/// Transition presets mirror the effect presets, with the nesting under ITransition.Types
	/// instead.
	/// </summary>
	ITransition.Types.IPresetDoc IDocFactory<ITransition.Types.IPresetDoc>.CreateInstance(ulong peerId) => new ITransition.Types.PresetDoc(_valuesFactory, _scheduler, peerId);
	ITransition.Types.IPresetDoc IDocFactory<ITransition.Types.IPresetDoc>.CreateInstance(byte[] document, ulong peerId) => new ITransition.Types.PresetDoc(_valuesFactory, _scheduler, document.ToLoroDoc(), peerId);

	/// <summary>
	/// Unlike the typed overloads, this passes the scheduler first and gives the value factory's
	/// ErrorReporter rather than the factory itself. There is no peer-id-only form, so a plain
	/// Document is always built from converted bytes.
	/// </summary>
	public IDocument CreateDocument(byte[] document, ulong peerId) => new Pro.Entity.Document.Document(_scheduler, document.ToLoroDoc(), peerId, _valuesFactory.ErrorReporter);
}
