/*
 * Exposes one shared IDocumentFactory as a syncer factory for many document interfaces at once. It
 * does this by implementing IEntityDocSyncerFactory<T> explicitly for each doc type and forwarding
 * every call to a generic helper with T fixed. A derived class supplies the factory through the
 * protected constructor, which stores it in _documentFactory. After that, any of the three
 * creation paths for any doc type reads that field and hands it, with the caller's arguments, to
 * CreateSyncerFromCrdt<T>, CreateIntrinsicSyncerFromCrdt<T> or CreateSyncerFromModel<T>. Each
 * forwarder returns the helper's result as is, so the created syncer's behaviour lives in those
 * helpers, and the forwarders read no state but that field.
 */
using System;
using Pro.Entity.Persistence;

namespace Pro.Entity;

public abstract partial class EntityDocumentSyncerFactoryBase
{
    /// <summary>
    /// The constructor is protected, so only a derived class can supply the factory, and the
    /// abstract type is never instantiated directly. The argument is stored as given. It is the
    /// single factory that all 78 forwarding methods below pass on (26 doc types times three
    /// paths), so every doc type shares one factory per instance.
    /// </summary>
    protected EntityDocumentSyncerFactoryBase(IDocumentFactory documentFactory)
    {
        // This field is set once per instance here. Every forwarding method reads it when called
        // rather than holding its own copy, so all doc types use whichever factory the field holds
        // at that moment.
        _documentFactory = documentFactory;
    }

    /// <summary>
    /// This is an explicit implementation, reachable only through an
    /// IEntityDocSyncerFactory&lt;IRalvaviaDocumentDoc&gt; reference. That is how one class can
    /// carry a method with the same name and parameter list for each of many type arguments without
    /// ambiguity. The CRDT path is keyed by the document's Guid, and its callback takes the doc and
    /// a bool, unlike the model path's one-argument callback.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IRalvaviaDocumentDoc, bool> initializeSync)
    {
        // The explicit type argument pins the generic helper to this doc type. The helper's result
        // is returned unchanged, so any null or exception from it reaches the caller as is.
        return CreateSyncerFromCrdt<IRalvaviaDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    /// <summary>
    /// This does the same forwarding as the Guid-keyed path, but the document is named by a string
    /// intrinsicKind instead of an id. The string is passed through without any check here, so
    /// validation of an empty or unknown kind, if any, belongs to the helper.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IRalvaviaDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IRalvaviaDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model path takes the full set of placement details (document type, logical directory,
    /// base file name, id and whether to list in the library) plus a callback that receives only
    /// the doc.
    /// </summary>
    IEntityDocumentSyncer<IRalvaviaDocumentDoc> IEntityDocSyncerFactory<IRalvaviaDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IRalvaviaDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        // Arguments are forwarded in declaration order after the factory. logicalDirectory and
        // baseFileName are both strings, so swapping them in any of these forwarders would still
        // compile yet hand the helper the wrong values.
        return CreateSyncerFromModel<IRalvaviaDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// Calendar docs get the same trio of forwarders as every other type here, with only the type
    /// argument changed. Adding a doc type therefore means repeating the trio with its own T, and
    /// the class must also declare IEntityDocSyncerFactory for that T, or explicit implementations
    /// will not compile.
    /// </summary>
    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ICalendarDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ICalendarDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ICalendarDoc, bool> initializeSync)
    {
        // The kind string and callback go to the helper untouched; this layer adds no lookup of
        // its own.
        return CreateIntrinsicSyncerFromCrdt<ICalendarDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<ICalendarDoc> IEntityDocSyncerFactory<ICalendarDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ICalendarDoc> initializeSync,
        bool listInLibrary)
    {
        // listInLibrary is a plain bool passed straight through with no default at this layer, so
        // every caller of the model path has to choose it.
        return CreateSyncerFromModel<ICalendarDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// For IClearGroupsDocumentDoc the Guid path is a direct hand-off. The documentId is not
    /// inspected here, so every Guid value reaches the helper unchanged.
    /// </summary>
    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IClearGroupsDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IClearGroupsDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IClearGroupsDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IClearGroupsDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// Like the other model forwarders, this one converts nothing: documentType, both strings and
    /// the flag arrive at the helper exactly as the caller gave them.
    /// </summary>
    IEntityDocumentSyncer<IClearGroupsDocumentDoc> IEntityDocSyncerFactory<IClearGroupsDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IClearGroupsDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IClearGroupsDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The nested name IEffect.Types.IPresetDoc must stay qualified, because
    /// ITransition.Types.IPresetDoc at the end of the class has the same simple name. The two are
    /// distinct interface instantiations, each with its own three forwarders.
    /// </summary>
    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IEffect.Types.IPresetDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IEffect.Types.IPresetDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IEffect.Types.IPresetDoc, bool> initializeSync)
    {
        // The helper is fixed to the effect preset type, so the returned syncer is typed to it
        // without a cast.
        return CreateIntrinsicSyncerFromCrdt<IEffect.Types.IPresetDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<IEffect.Types.IPresetDoc> IEntityDocSyncerFactory<IEffect.Types.IPresetDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IEffect.Types.IPresetDoc> initializeSync,
        bool listInLibrary)
    {
        // The callback is Action<IEffect.Types.IPresetDoc>, a one-argument delegate, so a
        // two-argument lambda written for the CRDT paths will not fit here.
        return CreateSyncerFromModel<IEffect.Types.IPresetDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The returned IEntityDocumentSyncer&lt;IKeyMappingDocumentDoc&gt; is exactly what the helper
    /// yields with T fixed this way, so no conversion sits between helper and caller.
    /// </summary>
    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IKeyMappingDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IKeyMappingDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IKeyMappingDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IKeyMappingDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model forwarder for key mapping docs has the same parameter list as every other type's,
    /// so the interface contract is uniform and only T varies.
    /// </summary>
    IEntityDocumentSyncer<IKeyMappingDocumentDoc> IEntityDocSyncerFactory<IKeyMappingDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IKeyMappingDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IKeyMappingDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// Library tree docs follow the same Guid-keyed CRDT forwarding, sharing the instance's single
    /// document factory with all other types.
    /// </summary>
    IEntityDocumentSyncer<ILibraryTreeDocumentDoc> IEntityDocSyncerFactory<ILibraryTreeDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ILibraryTreeDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ILibraryTreeDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ILibraryTreeDocumentDoc> IEntityDocSyncerFactory<ILibraryTreeDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ILibraryTreeDocumentDoc, bool> initializeSync)
    {
        // Because the factory comes from the field and not from a parameter, callers of the
        // intrinsic path cannot choose a different factory per call.
        return CreateIntrinsicSyncerFromCrdt<ILibraryTreeDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<ILibraryTreeDocumentDoc> IEntityDocSyncerFactory<ILibraryTreeDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ILibraryTreeDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        // The forwarder supplies no default for the library-listing flag, even for the library
        // tree type; the caller's value is used.
        return CreateSyncerFromModel<ILibraryTreeDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// Macros docs get their own explicit implementation. A call made through
    /// IEntityDocSyncerFactory&lt;IMacrosDocumentDoc&gt; can only reach this body, never another
    /// type's forwarder.
    /// </summary>
    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IMacrosDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IMacrosDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IMacrosDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IMacrosDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The documentType argument is separate from the type argument T. Nothing here checks that the
    /// two agree, so keeping them consistent is left to the caller or the helper.
    /// </summary>
    IEntityDocumentSyncer<IMacrosDocumentDoc> IEntityDocSyncerFactory<IMacrosDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IMacrosDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IMacrosDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The message doc's Guid path. Its callback has the same (doc, bool) shape as every other CRDT
    /// forwarder's.
    /// </summary>
    IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IMessageDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IMessageDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IMessageDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IMessageDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The message model path passes all six caller arguments on, with the factory prepended as the
    /// first helper argument.
    /// </summary>
    IEntityDocumentSyncer<IMessageDocumentDoc> IEntityDocSyncerFactory<IMessageDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IMessageDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IMessageDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// IMessageLocalDocumentDoc is a separate interface from IMessageDocumentDoc, so it gets its
    /// own forwarders. A factory reference typed for one cannot be used to create syncers for the
    /// other.
    /// </summary>
    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IMessageLocalDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IMessageLocalDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IMessageLocalDocumentDoc, bool> initializeSync)
    {
        // This forwards the kind string for the local message doc type unchanged.
        return CreateIntrinsicSyncerFromCrdt<IMessageLocalDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<IMessageLocalDocumentDoc> IEntityDocSyncerFactory<IMessageLocalDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IMessageLocalDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IMessageLocalDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The playlist doc's CRDT forwarder, identical in shape to the others; only the type argument
    /// differs.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IPlaylistDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IPlaylistDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IPlaylistDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IPlaylistDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model forwarder for playlists passes the directory and file name strings through without
    /// joining or normalising them at this layer.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistDocumentDoc> IEntityDocSyncerFactory<IPlaylistDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IPlaylistDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IPlaylistDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The local playlist doc type has its own trio, independent of the playlist and playlist
    /// template trios around it.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistLocalDocumentDoc> IEntityDocSyncerFactory<IPlaylistLocalDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IPlaylistLocalDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IPlaylistLocalDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IPlaylistLocalDocumentDoc> IEntityDocSyncerFactory<IPlaylistLocalDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IPlaylistLocalDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IPlaylistLocalDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<IPlaylistLocalDocumentDoc> IEntityDocSyncerFactory<IPlaylistLocalDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IPlaylistLocalDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IPlaylistLocalDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// Playlist templates use the same Guid path. The returned syncer is typed to
    /// IPlaylistTemplateDoc.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IPlaylistTemplateDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IPlaylistTemplateDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IPlaylistTemplateDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IPlaylistTemplateDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// This one is like every model forwarder, with no argument changed on the way to the helper.
    /// </summary>
    IEntityDocumentSyncer<IPlaylistTemplateDoc> IEntityDocSyncerFactory<IPlaylistTemplateDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IPlaylistTemplateDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IPlaylistTemplateDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The presentation doc's CRDT forwarder. The callback passed in is handed to the helper, which
    /// decides when it runs, if at all.
    /// </summary>
    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IPresentationDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IPresentationDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IPresentationDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IPresentationDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model path for presentations takes the same six parameters as every other type. The
    /// callback here is Action&lt;IPresentationDoc&gt;, not the (doc, bool) form.
    /// </summary>
    IEntityDocumentSyncer<IPresentationDoc> IEntityDocSyncerFactory<IPresentationDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IPresentationDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IPresentationDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The groups doc type's Guid path. Note that IClearGroupsDocumentDoc near the top is a
    /// different interface with its own forwarders.
    /// </summary>
    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProGroupsDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProGroupsDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProGroupsDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProGroupsDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The groups model forwarder keeps the same argument order as the others, which matters
    /// because two adjacent parameters are strings.
    /// </summary>
    IEntityDocumentSyncer<IProGroupsDocumentDoc> IEntityDocSyncerFactory<IProGroupsDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProGroupsDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProGroupsDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The labels doc type's CRDT forwarder, which reads the shared factory field at call time.
    /// </summary>
    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProLabelsDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProLabelsDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProLabelsDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProLabelsDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model forwarder for labels docs, unchanged from the common pattern.
    /// </summary>
    IEntityDocumentSyncer<IProLabelsDocumentDoc> IEntityDocSyncerFactory<IProLabelsDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProLabelsDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProLabelsDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// This communications doc type is distinct from the local communications type that follows,
    /// and each has its own explicit trio.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProPresenterCommunicationsDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProPresenterCommunicationsDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProPresenterCommunicationsDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProPresenterCommunicationsDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The communications model forwarder. The helper receives documentType, directory, file name,
    /// id, callback and flag in that order.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterCommunicationsDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProPresenterCommunicationsDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProPresenterCommunicationsDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The local communications doc type's Guid path, with the same delegation as its non-local
    /// counterpart but a different type argument.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProPresenterLocalCommunicationsDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProPresenterLocalCommunicationsDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProPresenterLocalCommunicationsDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProPresenterLocalCommunicationsDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// This model forwarder is for the local communications type and passes every argument straight
    /// through.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalCommunicationsDoc> IEntityDocSyncerFactory<IProPresenterLocalCommunicationsDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProPresenterLocalCommunicationsDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProPresenterLocalCommunicationsDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The local workspace doc type's CRDT forwarder. Its returned syncer is typed to that local
    /// workspace interface.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProPresenterLocalWorkspaceDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProPresenterLocalWorkspaceDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProPresenterLocalWorkspaceDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProPresenterLocalWorkspaceDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The local workspace model path, which also takes the one-argument callback form.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterLocalWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterLocalWorkspaceDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProPresenterLocalWorkspaceDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProPresenterLocalWorkspaceDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The workspace doc type is separate from the local workspace type above, so each keeps its
    /// own three forwarders.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IProPresenterWorkspaceDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IProPresenterWorkspaceDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IProPresenterWorkspaceDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IProPresenterWorkspaceDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The workspace model forwarder, delegating to the generic helper with the workspace type as
    /// T.
    /// </summary>
    IEntityDocumentSyncer<IProPresenterWorkspaceDoc> IEntityDocSyncerFactory<IProPresenterWorkspaceDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IProPresenterWorkspaceDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IProPresenterWorkspaceDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The prop doc's Guid path follows the same hand-off as every other type.
    /// </summary>
    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IPropDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IPropDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IPropDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<IPropDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The prop doc model forwarder, with no conversion or validation at this layer.
    /// </summary>
    IEntityDocumentSyncer<IPropDocumentDoc> IEntityDocSyncerFactory<IPropDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IPropDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IPropDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// IStage.Types.IDocumentDoc must stay qualified: ITemplate.Types.IDocumentDoc below shares the
    /// simple name IDocumentDoc, and an unqualified name could not tell them apart.
    /// </summary>
    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<IStage.Types.IDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<IStage.Types.IDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<IStage.Types.IDocumentDoc, bool> initializeSync)
    {
        // The intrinsic path for the stage document type forwards the kind string and callback
        // unchanged.
        return CreateIntrinsicSyncerFromCrdt<IStage.Types.IDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<IStage.Types.IDocumentDoc> IEntityDocSyncerFactory<IStage.Types.IDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<IStage.Types.IDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<IStage.Types.IDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// This is the template's nested IDocumentDoc, a different interface from the stage one just
    /// above, with its own explicit implementations.
    /// </summary>
    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ITemplate.Types.IDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ITemplate.Types.IDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ITemplate.Types.IDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<ITemplate.Types.IDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The model path for the template document type passes the full parameter list to the helper
    /// with T set to the nested template type.
    /// </summary>
    IEntityDocumentSyncer<ITemplate.Types.IDocumentDoc> IEntityDocSyncerFactory<ITemplate.Types.IDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ITemplate.Types.IDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<ITemplate.Types.IDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The test pattern doc's CRDT forwarder, following the same pattern as the rest.
    /// </summary>
    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ITestPatternDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ITestPatternDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ITestPatternDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<ITestPatternDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The test pattern model forwarder returns the helper's syncer directly.
    /// </summary>
    IEntityDocumentSyncer<ITestPatternDocumentDoc> IEntityDocSyncerFactory<ITestPatternDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ITestPatternDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<ITestPatternDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The timers doc's Guid path, separate from the local timers type that follows.
    /// </summary>
    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ITimersDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ITimersDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ITimersDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<ITimersDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The timers model forwarder, which passes the library-listing flag through as given.
    /// </summary>
    IEntityDocumentSyncer<ITimersDocumentDoc> IEntityDocSyncerFactory<ITimersDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ITimersDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<ITimersDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The local timers doc type gets its own trio, since it is a distinct interface from
    /// ITimersDocumentDoc.
    /// </summary>
    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ITimersLocalDocumentDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ITimersLocalDocumentDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ITimersLocalDocumentDoc, bool> initializeSync)
    {
        return CreateIntrinsicSyncerFromCrdt<ITimersLocalDocumentDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    /// <summary>
    /// The local timers model path, with the same six parameters and order as the others.
    /// </summary>
    IEntityDocumentSyncer<ITimersLocalDocumentDoc> IEntityDocSyncerFactory<ITimersLocalDocumentDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ITimersLocalDocumentDoc> initializeSync,
        bool listInLibrary)
    {
        return CreateSyncerFromModel<ITimersLocalDocumentDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }

    /// <summary>
    /// The transition preset type, qualified because IEffect.Types.IPresetDoc near the top shares
    /// the simple name IPresetDoc. This is the last of the 26 doc types wired to the shared
    /// factory.
    /// </summary>
    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateSyncerFromCrdt(Guid documentId, Action<ITransition.Types.IPresetDoc, bool> initializeSync)
    {
        return CreateSyncerFromCrdt<ITransition.Types.IPresetDoc>(_documentFactory, documentId, initializeSync);
    }

    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<ITransition.Types.IPresetDoc, bool> initializeSync)
    {
        // The transition preset intrinsic path passes the kind string straight to the helper.
        return CreateIntrinsicSyncerFromCrdt<ITransition.Types.IPresetDoc>(_documentFactory, intrinsicKind, initializeSync);
    }

    IEntityDocumentSyncer<ITransition.Types.IPresetDoc> IEntityDocSyncerFactory<ITransition.Types.IPresetDoc>.CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<ITransition.Types.IPresetDoc> initializeSync,
        bool listInLibrary)
    {
        // This final model forwarder completes the set: every doc type here exposes all three
        // creation paths, each ending in one generic helper call.
        return CreateSyncerFromModel<ITransition.Types.IPresetDoc>(_documentFactory, documentType, logicalDirectory, baseFileName, documentId, initializeSync, listInLibrary);
    }
}
