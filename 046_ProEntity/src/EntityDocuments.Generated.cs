/*
 * Declares one document interface per document kind, each combining IEntityDocument with the
 * entity interface of the document's root, so a holder sees both the document's own members and
 * the entity's without casting. Apart from one case, the interfaces add no members of their own;
 * the *Doc classes implement them. Some are nested in an entity's Types class, where the enclosing
 * type keeps equal names such as IDocumentDoc apart.
 */
namespace Pro.Entity;

/// <summary>
/// Extends ICalendar itself rather than a *Document interface, as ILibraryDoc, IPlaylistDoc and
/// IPresentationDoc also do.
/// </summary>
public interface ICalendarDoc : IEntityDocument, ICalendar
{
}

public interface IClearGroupsDocumentDoc : IEntityDocument, IClearGroupsDocument
{
}

public interface IKeyMappingDocumentDoc : IEntityDocument, IKeyMappingDocument
{
}

public interface ILibraryDoc : IEntityDocument, ILibrary
{
}

/// <summary>
/// Unlike the others, this one inherits no entity interface; it reaches its ILibrary only through
/// the RootLibrary property, a complex observable property holding the root.
/// </summary>
public interface ILibraryTreeDocumentDoc : IEntityDocument
{
    Properties.IComplexObservableProperty<ILibrary> RootLibrary { get; }
}

public interface IMacrosDocumentDoc : IEntityDocument, IMacrosDocument
{
}

public interface IMessageDocumentDoc : IEntityDocument, IMessageDocument
{
}

public interface IMessageLocalDocumentDoc : IEntityDocument, IMessageLocalDocument
{
}

public interface IPlaylistDoc : IEntityDocument, IPlaylist
{
}

public interface IPlaylistDocumentDoc : IEntityDocument, IPlaylistDocument
{
}

public interface IPlaylistLocalDocumentDoc : IEntityDocument, IPlaylistLocalDocument
{
}

public interface IPlaylistTemplateDoc : IEntityDocument, IPlaylistTemplate
{
}

public interface IPresentationDoc : IEntityDocument, IPresentation
{
}

public interface IProGroupsDocumentDoc : IEntityDocument, IProGroupsDocument
{
}

public interface IProLabelsDocumentDoc : IEntityDocument, IProLabelsDocument
{
}

public interface IProPresenterCommunicationsDoc : IEntityDocument, IProPresenterCommunications
{
}

public interface IProPresenterLocalCommunicationsDoc : IEntityDocument, IProPresenterLocalCommunications
{
}

public interface IProPresenterLocalWorkspaceDoc : IEntityDocument, IProPresenterLocalWorkspace
{
}

public interface IProPresenterWorkspaceDoc : IEntityDocument, IProPresenterWorkspace
{
}

public interface IPropDocumentDoc : IEntityDocument, IPropDocument
{
}

public interface IRalvaviaDocumentDoc : IEntityDocument, IRalvaviaDocument
{
}

public interface ITestPatternDocumentDoc : IEntityDocument, ITestPatternDocument
{
}

public interface ITimersDocumentDoc : IEntityDocument, ITimersDocument
{
}

public interface ITimersLocalDocumentDoc : IEntityDocument, ITimersLocalDocument
{
}

public partial interface IEffect
{
    public partial class Types
    {
        public interface IPresetDoc : IEntityDocument, IPreset
        {
        }
    }
}

public partial interface IStage
{
    public partial class Types
    {
        /// <summary>
        /// Same simple name as ITemplate.Types.IDocumentDoc; code must qualify it by the enclosing
        /// type to pick one.
        /// </summary>
        public interface IDocumentDoc : IEntityDocument, IDocument
        {
        }
    }
}

public partial interface ITemplate
{
    public partial class Types
    {
        public interface IDocumentDoc : IEntityDocument, IDocument
        {
        }
    }
}

public partial interface ITransition
{
    public partial class Types
    {
        public interface IPresetDoc : IEntityDocument, IPreset
        {
        }
    }
}
