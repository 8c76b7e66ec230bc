/*
 * Maps the syncer-creation interfaces for many document types onto three generic methods that a
 * derived class supplies. Each explicit interface member takes the caller's folder, base file
 * name, legacy extension and callbacks, adds the one document factory stored at construction, and
 * passes everything by position to CreateSyncerFromLegacy, CreateSyncerFromCrdt or
 * CreateSyncerFromModel. The generic argument is set to that member's document type. No member
 * here reads, checks or changes an argument, invokes a delegate, or keeps state beyond the stored
 * factory. All syncer behaviour, including when the callbacks run, therefore lives in the derived
 * class.
 */
using System;
using Pro.Entity.Document;
using Pro.Entity.Factory;
using Pro.Entity.Persistence;

namespace Pro.Entity;

/// <summary>
/// The base list names only IEntityDocumentSyncerFactory, so each IEntityDocSyncerFactory&lt;T&gt;
/// implemented explicitly below must reach this class through that interface. An explicit member
/// for a type compiles only when that inheritance exists. Because every member is explicit, a
/// variable typed as this class or a subclass exposes none of them; callers cast to the interface
/// for the document type they want. The class is abstract, so a concrete subclass must override the
/// three generic methods at the bottom.
/// </summary>
public abstract class EntityDocumentSyncerFactoryBase :
    IEntityDocumentSyncerFactory
{
    /// <summary>
    /// This one factory is handed to every forwarder. It is declared as IDocumentFactory but passed
    /// where IDocFactory&lt;TDoc&gt; is expected, so it must convert implicitly to IDocFactory of
    /// each document type below. For an interface type that means IDocumentFactory inheriting each
    /// of them. A document type whose IDocFactory is not inherited fails to build at its
    /// forwarders. The field is readonly, so the same instance is shared by every syncer this
    /// object creates, whatever its document type.
    /// </summary>
    private readonly IDocumentFactory _documentFactory;

    /// <summary>
    /// Only a derived class's constructor can reach this protected constructor. The argument is
    /// stored without a check, so a null value is not rejected here and would reach each derived
    /// CreateSyncer method as its documentFactory argument.
    /// </summary>
    protected EntityDocumentSyncerFactoryBase(IDocumentFactory documentFactory)
    {
        _documentFactory = documentFactory;
    }

    #region Calendar/ICalendarDoc

    /// <summary>
    /// Inside an explicit interface member, the simple name CreateSyncerFromLegacy cannot bind to
    /// the member itself, so this call goes to the protected abstract generic method rather than
    /// recursing. TDoc comes out as ICalendarDoc from the typed initializeSync delegate. The stored
    /// factory is passed as IDocFactory&lt;ICalendarDoc&gt;, and the derived result is returned as
    /// is.
    /// </summary>
    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ICalendarDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT path differs from the legacy one in two inputs. Here initializeSync also takes a
    /// bool beside the document, and the derived class decides its value. No
    /// deserializeLegacyDocument is passed. serializeLegacyDocument and loadDefaults still go
    /// through, in the positions the abstract signature lists.
    /// </summary>
    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ICalendarDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model path carries the caller's documentId, relativeDirectoryPath and documentType, and
    /// drops both loadDefaults and the deserializer. relativeDirectoryPath is nullable and is
    /// forwarded as given, null included. documentType is forwarded untouched too, so nothing here
    /// makes it agree with ICalendarDoc.
    /// </summary>
    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ICalendarDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Calendar/ICalendarDoc

    #region Message/IMessageDocumentDoc
        
    /// <summary>
    /// containingFolder, baseFileName and legacyExtension are all strings passed by position.
    /// Swapping two of them in any forwarder still compiles and would only show at run time, so
    /// keep the order the abstract signature lists.
    /// </summary>
    IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMessageDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);
        
    /// <summary>
    /// This forwarder only passes arguments on. Nothing here calls initializeSync,
    /// serializeLegacyDocument or loadDefaults; whether and when they run is up to the derived
    /// CreateSyncerFromCrdt.
    /// </summary>
    IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMessageDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);
        
        /// <summary>
        /// Apart from its indentation, this matches the other model forwarders. documentId goes
        /// through with whatever value the caller supplies, since no member here inspects it.
        /// </summary>
        IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateSyncerFromModel(
            string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
            Action<IMessageDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
            string? relativeDirectoryPath, DocumentType documentType) =>
            CreateSyncerFromModel(_documentFactory,
                containingFolder, baseFileName, legacyExtension, documentId,
                initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
        
    #endregion Message/IMessageDocumentDoc

    #region MessageLocal/IMessageLocalDocumentDoc

    /// <summary>
    /// IMessageLocalDocumentDoc is a separate type from IMessageDocumentDoc, so it has its own
    /// interface, its own trio of forwarders and its own TDoc. The two share only the common
    /// abstract methods and the stored factory.
    /// </summary>
    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMessageLocalDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The derived override gets no sign of which interface member called it other than TDoc
    /// itself. Any per-type difference in CRDT syncers must come from TDoc or from the delegates
    /// passed in.
    /// </summary>
    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMessageLocalDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Model forwarder for the local message type. It keeps the same argument order as every other
    /// model forwarder, and documentType comes from the caller rather than from this region.
    /// </summary>
    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IMessageLocalDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion MessageLocal/IMessageLocalDocumentDoc

    #region Persistence/IEffect.Types.IPresetDoc

    /// <summary>
    /// IEffect.Types.IPresetDoc is a nested type, and its qualified name keeps it apart from
    /// ITransition.Types.IPresetDoc near the end. The two are distinct interface implementations
    /// even though both end in IPresetDoc, and each must satisfy the IEntityDocument constraint.
    /// </summary>
    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IEffect.Types.IPresetDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// An exception thrown by the derived CreateSyncerFromCrdt passes straight out to the interface
    /// caller, because this expression-bodied member has no handling of its own.
    /// </summary>
    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IEffect.Types.IPresetDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The derived syncer comes back typed as
    /// IEntityDocumentSyncer&lt;IEffect.Types.IPresetDoc&gt;. Nothing is cached or wrapped here, so
    /// each call returns whatever the override produces for that call.
    /// </summary>
    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IEffect.Types.IPresetDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Persistence/IEffect.Types.IPresetDoc

    #region PlaylistTemplate/IPlaylistTemplateDoc

    /// <summary>
    /// deserializeLegacyDocument maps bytes to a nullable Guid, so it can report no identifier. How
    /// a null result is handled is decided in the derived method, not here.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPlaylistTemplateDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// loadDefaults takes no arguments and returns nothing, so it cannot see the document directly.
    /// The same delegate instance the caller supplied is handed to the derived method.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPlaylistTemplateDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model path takes no loadDefaults, so a derived CreateSyncerFromModel has no defaults
    /// callback to run for this type.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IPlaylistTemplateDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion PlaylistTemplate/IPlaylistTemplateDoc

    #region Playlist/IPlaylistDocumentDoc

    /// <summary>
    /// The playlist document type is separate from the playlist template type above. Each region
    /// binds its own TDoc even though the argument lists are identical.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPlaylistDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// As with every CRDT forwarder, the second parameter of initializeSync is not supplied here;
    /// the derived method calls the delegate with its own bool.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPlaylistDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// relativeDirectoryPath is declared string?, so callers may pass null, and this forwarder
    /// carries that null through without substituting a value.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IPlaylistDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Playlist/IPlaylistDocumentDoc
    
    #region Persistence/IPresentationDoc
    
    /// <summary>
    /// The region label is only an editor grouping and has no effect on which interface is
    /// implemented. The explicit qualifier IEntityDocSyncerFactory&lt;IPresentationDoc&gt; is what
    /// binds this member.
    /// </summary>
    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPresentationDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Removing this member while the interface still requires it would fail the build. An abstract
    /// class must still implement every interface member it inherits.
    /// </summary>
    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPresentationDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);
    
    /// <summary>
    /// serializeLegacyDocument appears on all three paths. Here it reaches the model-based syncer
    /// beside initializeSync, unchanged.
    /// </summary>
    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IPresentationDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
    
    #endregion Persistence/IPresentationDoc

    #region Persistence/IPropDocumentDoc

    /// <summary>
    /// The legacy path is the only one that takes a deserializer. Its Func&lt;byte[], Guid?&gt; is
    /// forwarded as the same instance, not invoked.
    /// </summary>
    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPropDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The stored factory reaches this CRDT override as IDocFactory&lt;IPropDocumentDoc&gt;, the
    /// same object every other region passes under its own type.
    /// </summary>
    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IPropDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Model forwarder for the prop type. documentId, relativeDirectoryPath and documentType keep
    /// their positions between serializeLegacyDocument and the end of the list.
    /// </summary>
    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IPropDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Persistence/IPropDocumentDoc

    #region Stage/IStage.Types.IDocumentDoc

    /// <summary>
    /// IStage.Types.IDocumentDoc and ITemplate.Types.IDocumentDoc below share a simple name. Only
    /// the qualification separates their interface implementations, so both must stay fully
    /// qualified here.
    /// </summary>
    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IStage.Types.IDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for the nested stage type passes six caller values plus the stored
    /// factory, matching the seven parameters of the abstract CRDT method.
    /// </summary>
    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IStage.Types.IDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The stage document type gets model-based syncers through the same override as every other
    /// type. A derived class cannot override per type, because the abstract method is generic.
    /// </summary>
    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IStage.Types.IDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Stage/IStage.Types.IDocumentDoc


    #region Template/ITemplate.Types.IDocumentDoc

    /// <summary>
    /// The template document type, nested under ITemplate.Types, uses the same legacy argument
    /// list. TDoc is fixed by its Action&lt;ITemplate.Types.IDocumentDoc&gt;.
    /// </summary>
    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITemplate.Types.IDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// A null delegate passed by the caller is not caught here and reaches the derived CRDT method
    /// as is.
    /// </summary>
    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITemplate.Types.IDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The result is returned directly, so a null returned by the override would reach the
    /// interface caller unchanged.
    /// </summary>
    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ITemplate.Types.IDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Template/ITemplate.Types.IDocumentDoc

    #region Timers/ITimersDocumentDoc

    /// <summary>
    /// Timers and local timers are distinct document types, each with its own forwarders. This trio
    /// serves ITimersDocumentDoc only.
    /// </summary>
    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITimersDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for timers shares its argument order with every other CRDT forwarder. A
    /// change to the abstract CRDT signature must be repeated in each one.
    /// </summary>
    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITimersDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model forwarder for timers hands over the caller's documentType unchanged. This region
    /// does not pick a document type value for itself.
    /// </summary>
    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ITimersDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Timers/ITimersDocumentDoc

    #region TimersLocal/ITimersLocalDocumentDoc

    /// <summary>
    /// Legacy forwarder for the local timers type, separate from ITimersDocumentDoc above. The
    /// stored factory must also convert to IDocFactory&lt;ITimersLocalDocumentDoc&gt;.
    /// </summary>
    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITimersLocalDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// loadDefaults is forwarded on the CRDT path just as on the legacy one. Only the model path
    /// omits it.
    /// </summary>
    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITimersLocalDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Model forwarder for local timers, identical in shape to the other model forwarders. It
    /// differs only in the TDoc bound from initializeSync.
    /// </summary>
    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ITimersLocalDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion TimersLocal/ITimersLocalDocumentDoc

    #region ProPresenterWorkspace/IProPresenterWorkspaceDoc

    /// <summary>
    /// This workspace document type goes through the same legacy forwarding. The three string
    /// arguments keep their folder, base name, extension order.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterWorkspaceDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT syncer for the workspace type comes from the shared generic override. Nothing here
    /// distinguishes it from any other document type except TDoc.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterWorkspaceDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// documentId and documentType for the workspace type come entirely from the caller; this
    /// member supplies neither.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProPresenterWorkspaceDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion ProPresenterWorkspace/IProPresenterWorkspaceDoc

    #region RALVAVIA/IRalvaviaDocumentDoc

    /// <summary>
    /// Forwards for IRalvaviaDocumentDoc. Everything specific to this kind comes in through the
    /// delegates supplied by the caller.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IRalvaviaDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Counterpart of the legacy member above for the same type. Its initializeSync takes the extra
    /// bool and it takes no deserializer.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IRalvaviaDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model forwarder for this type forwards relativeDirectoryPath as given, null included,
    /// like every other model forwarder.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IRalvaviaDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion RALVAVIA/IRalvaviaDocumentDoc

    #region ProLabels/IProLabelsDocumentDoc
        
    /// <summary>
    /// The labels document type is wired the same way. Its delegates go to the derived legacy
    /// method as the same instances the caller passed.
    /// </summary>
    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProLabelsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// An exception from the derived override is not caught here, so it reaches the interface
    /// caller directly.
    /// </summary>
    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProLabelsDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The returned syncer is not stored on this object; two calls with equal arguments each get
    /// whatever the override returns.
    /// </summary>
    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProLabelsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
        
    #endregion ProLabels/IProLabelsDocumentDoc
    
    #region ProPresenterLocalWorkspace/IProPresenterLocalWorkspaceDoc

    /// <summary>
    /// The local workspace type is distinct from the workspace type above, so its forwarders bind a
    /// different TDoc and need their own IDocFactory conversion.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterLocalWorkspaceDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for the local workspace type passes the stored factory first, ahead of
    /// the caller's arguments, as the abstract signature requires.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterLocalWorkspaceDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Model forwarder for the local workspace type. documentType is not derived from TDoc, so the
    /// derived class sees exactly the caller's value.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProPresenterLocalWorkspaceDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion ProPresenterLocalWorkspace/IProPresenterLocalWorkspaceDoc

    #region ProPresenterCommunications/IProPresenterCommunicationsDoc

    /// <summary>
    /// The communications document type follows the common legacy mapping.
    /// deserializeLegacyDocument may yield null, and that case is handled in the override, not
    /// here.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterCommunicationsDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// Nothing here calls initializeSync for the communications type. The derived CRDT method
    /// chooses when to call it and what bool to pass.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterCommunicationsDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model forwarder for communications passes nine values, the stored factory plus eight
    /// from the caller, matching the abstract model signature.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProPresenterCommunicationsDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion ProPresenterCommunications/IProPresenterCommunicationsDoc

    #region ProPresenterLocalCommunications/IProPresenterLocalCommunicationsDoc

    /// <summary>
    /// The local communications type is separate from the communications type above and has its own
    /// trio. Changing one trio leaves the other as it was.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterLocalCommunicationsDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for local communications returns the override's result typed to
    /// ITimersLocal... no: typed to
    /// IEntityDocumentSyncer&lt;IProPresenterLocalCommunicationsDoc&gt; by the interface signature.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProPresenterLocalCommunicationsDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// As in every model forwarder, loadDefaults is not accepted for local communications, so no
    /// defaults delegate reaches the derived method on this path.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProPresenterLocalCommunicationsDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion ProPresenterLocalCommunications/IProPresenterLocalCommunicationsDoc

    #region TestPattern/ITestPatternDocumentDoc

    /// <summary>
    /// The test pattern type must, like every region's type, implement IEntityDocument. Otherwise
    /// the generic call here violates the abstract method's constraint and does not compile.
    /// </summary>
    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITestPatternDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The test pattern CRDT forwarder passes serializeLegacyDocument even though this path takes
    /// no matching deserializer.
    /// </summary>
    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITestPatternDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The test pattern model forwarder forwards documentId as given; no check or default is
    /// applied here.
    /// </summary>
    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ITestPatternDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion TestPattern/ITestPatternDocumentDoc

    #region ClearGroups/IClearGroupsDocumentDoc
        
    /// <summary>
    /// The clear groups legacy forwarder follows the shared pattern. Only the TDoc bound from
    /// initializeSync distinguishes it.
    /// </summary>
    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IClearGroupsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT syncer for clear groups is built by the same override as all others, with the same
    /// stored factory passed first.
    /// </summary>
    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IClearGroupsDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model forwarder for clear groups carries relativeDirectoryPath and documentType last, in
    /// the order the abstract method declares.
    /// </summary>
    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IClearGroupsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
        
    #endregion ClearGroups/IClearGroupsDocumentDoc

    #region ProGroups/IProGroupsDocumentDoc

    /// <summary>
    /// The groups type is distinct from the clear groups type above despite the similar naming, and
    /// each binds its own TDoc.
    /// </summary>
    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProGroupsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for groups hands on loadDefaults as the caller supplied it, null
    /// included, without calling it.
    /// </summary>
    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IProGroupsDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The groups model syncer comes back from the derived override unchanged and typed to this
    /// region's interface.
    /// </summary>
    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IProGroupsDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion ProGroups/IProGroupsDocumentDoc
        
    #region Library/ILibraryDoc

    /// <summary>
    /// The library type uses the same legacy forwarding. The stored factory must convert to
    /// IDocFactory&lt;ILibraryDoc&gt; for this line to compile.
    /// </summary>
    IEntityDocumentSyncer<ILibraryDoc> IEntityDocSyncerFactory<ILibraryDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ILibraryDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);
        
    /// <summary>
    /// The library CRDT forwarder passes the caller's Action&lt;ILibraryDoc, bool&gt; to the
    /// derived method; the bool value is the override's to supply.
    /// </summary>
    IEntityDocumentSyncer<ILibraryDoc> IEntityDocSyncerFactory<ILibraryDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ILibraryDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);
        
    /// <summary>
    /// Model forwarder for the library type. As elsewhere, nothing ties documentType to
    /// ILibraryDoc.
    /// </summary>
    IEntityDocumentSyncer<ILibraryDoc> IEntityDocSyncerFactory<ILibraryDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ILibraryDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Library/ILibraryDoc

    #region KeyMapping/IKeyMappingDocumentDoc

    /// <summary>
    /// The key mapping legacy forwarder keeps the folder, base name and extension order shared by
    /// every forwarder. A swap here would still compile.
    /// </summary>
    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IKeyMappingDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The key mapping CRDT syncer is created entirely by the derived method; this member adds only
    /// the stored factory.
    /// </summary>
    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IKeyMappingDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The key mapping model forwarder passes relativeDirectoryPath through, null or not.
    /// </summary>
    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IKeyMappingDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion KeyMapping/IKeyMappingDocumentDoc

    #region Macros/IMacrosDocumentDoc

    /// <summary>
    /// The macros legacy forwarder passes its deserializer as the same instance. Any null Guid it
    /// later returns is the override's concern.
    /// </summary>
    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMacrosDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);
        
    /// <summary>
    /// The macros CRDT forwarder lets exceptions from the override propagate unchanged.
    /// </summary>
    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<IMacrosDocumentDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);
        
    /// <summary>
    /// The macros model syncer is returned as produced, with no caching on this object.
    /// </summary>
    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<IMacrosDocumentDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
        
    #endregion Macros/IMacrosDocumentDoc

    #region Transition/ITransition.Types.IPresetDoc

    /// <summary>
    /// ITransition.Types.IPresetDoc is distinct from IEffect.Types.IPresetDoc near the top; the
    /// qualified names keep the two interface implementations apart.
    /// </summary>
    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateSyncerFromLegacy(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITransition.Types.IPresetDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromLegacy(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The CRDT forwarder for transition presets passes the caller's bool-taking initializeSync to
    /// the shared override.
    /// </summary>
    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateSyncerFromCrdt(
        string containingFolder, string baseFileName, string legacyExtension,
        Action<ITransition.Types.IPresetDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults) =>
        CreateSyncerFromCrdt(_documentFactory,
            containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);

    /// <summary>
    /// The model forwarder for transition presets completes the set; documentType and
    /// relativeDirectoryPath pass through unchanged.
    /// </summary>
    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateSyncerFromModel(
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<ITransition.Types.IPresetDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType) =>
        CreateSyncerFromModel(_documentFactory,
            containingFolder, baseFileName, legacyExtension, documentId,
            initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);

    #endregion Transition/ITransition.Types.IPresetDoc

    #region Virtual and/or Abstract methods defined in derived classes

    /// <summary>
    /// A single override serves every document type above. Each legacy forwarder arrives here with
    /// TDoc set to its type and documentFactory set to the stored factory. The IEntityDocument
    /// constraint is why every region's type must implement IEntityDocument. The forwarders depend
    /// on this parameter order, because they pass arguments by position.
    /// </summary>
    protected abstract IEntityDocumentSyncer<TDoc> CreateSyncerFromLegacy<TDoc>(
        IDocFactory<TDoc> documentFactory, string containingFolder, string baseFileName, string legacyExtension,
        Action<TDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults)
        where TDoc : IEntityDocument;

    /// <summary>
    /// This is the CRDT counterpart. It takes Action&lt;TDoc, bool&gt; and no deserializer, and its
    /// override alone decides the bool value and whether and when loadDefaults and
    /// serializeLegacyDocument run.
    /// </summary>
    protected abstract IEntityDocumentSyncer<TDoc> CreateSyncerFromCrdt<TDoc>(
        IDocFactory<TDoc> documentFactory,
        string containingFolder, string baseFileName, string legacyExtension,
        Action<TDoc, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults)
        where TDoc : IEntityDocument;

    /// <summary>
    /// This is the model counterpart. It takes documentId, a nullable relativeDirectoryPath and
    /// documentType, but no loadDefaults. Changing any of the three abstract signatures means
    /// editing every matching forwarder above, since each passes its arguments by position.
    /// </summary>
    protected abstract IEntityDocumentSyncer<TDoc> CreateSyncerFromModel<TDoc>(IDocFactory<TDoc> documentFactory,
        string containingFolder, string baseFileName, string legacyExtension, Guid documentId,
        Action<TDoc> initializeSync, Func<byte[]> serializeLegacyDocument,
        string? relativeDirectoryPath, DocumentType documentType)
        where TDoc : IEntityDocument;

    #endregion Virtual and/or Abstract methods defined in derived classes
}
