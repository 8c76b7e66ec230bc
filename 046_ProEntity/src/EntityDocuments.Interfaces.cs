namespace Pro.Entity;

// Each document class as the document interface DocumentFactory hands it out as (the interfaces of
// EntityDocuments.Generated.cs): the entity's members it forwards plus the document's own.
partial interface IStage { partial class Types { partial class DocumentDoc : global::Pro.Entity.IStage.Types.IDocumentDoc { } } }
partial interface ITemplate { partial class Types { partial class DocumentDoc : global::Pro.Entity.ITemplate.Types.IDocumentDoc { } } }
partial interface ITransition { partial class Types { partial class PresetDoc : global::Pro.Entity.ITransition.Types.IPresetDoc { } } }
partial class MessageDocumentDoc : global::Pro.Entity.IMessageDocumentDoc { }
partial class MessageLocalDocumentDoc : global::Pro.Entity.IMessageLocalDocumentDoc { }
partial class PlaylistDocumentDoc : global::Pro.Entity.IPlaylistDocumentDoc { }
partial class PlaylistLocalDocumentDoc : global::Pro.Entity.IPlaylistLocalDocumentDoc { }
partial class LibraryTreeDocumentDoc : global::Pro.Entity.ILibraryTreeDocumentDoc { }
partial class PlaylistTemplateDoc : global::Pro.Entity.IPlaylistTemplateDoc { }
partial class PresentationDoc : global::Pro.Entity.IPresentationDoc { }
partial class ProLabelsDocumentDoc : global::Pro.Entity.IProLabelsDocumentDoc { }
partial class ProPresenterCommunicationsDoc : global::Pro.Entity.IProPresenterCommunicationsDoc { }
partial class ProPresenterLocalCommunicationsDoc : global::Pro.Entity.IProPresenterLocalCommunicationsDoc { }
partial class ProPresenterLocalWorkspaceDoc : global::Pro.Entity.IProPresenterLocalWorkspaceDoc { }
partial class ProPresenterWorkspaceDoc : global::Pro.Entity.IProPresenterWorkspaceDoc { }
partial class PropDocumentDoc : global::Pro.Entity.IPropDocumentDoc { }
partial class RalvaviaDocumentDoc : global::Pro.Entity.IRalvaviaDocumentDoc { }
partial class TimersLocalDocumentDoc : global::Pro.Entity.ITimersLocalDocumentDoc { }
partial class TestPatternDocumentDoc : global::Pro.Entity.ITestPatternDocumentDoc { }
partial class TimersDocumentDoc : global::Pro.Entity.ITimersDocumentDoc { }
