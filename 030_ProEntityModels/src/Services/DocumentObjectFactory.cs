/*
 * Builds document objects from their interfaces: the constructor pairs each document interface
 * with a lambda that creates its concrete class, passing every one the same enableCRDT flag.
 * Generate then hands creation to the base factory, which works from those registrations.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels.Impl;
using Pro.EntityModels.Impl.Effect.Types;
using Pro.EntityModels.Impl.Stage.Types;
using Pro.EntityModels.Impl.Template.Types;
using Pro.EntityModels.Impl.Transition.Types;

namespace Pro.EntityModels.Services;

public class DocumentObjectFactory : ObjectFactoryBase<IDocumentObject>, IDocumentObjectFactory
{
    /// <summary>
    /// Each lambda captures enableCRDT, so the flag is fixed for this factory and every object it
    /// creates gets the same value.
    /// </summary>
    public DocumentObjectFactory(bool enableCRDT)
    {
        this.Register<ILibrary>(() => new Library(enableCRDT));
        // Both Effect.Types and Transition.Types are imported and each has a Preset, so the class
        // name must be fully qualified here and on the next line.
        this.Register<IEffect.Types.IPreset>(() => new Pro.EntityModels.Impl.Effect.Types.Preset(enableCRDT));
        this.Register<ITransition.Types.IPreset>(() => new Pro.EntityModels.Impl.Transition.Types.Preset(enableCRDT));
        this.Register<ITimersDocument>(() => new TimersDocument(enableCRDT));
        this.Register<IMessageDocument>(() => new MessageDocument(enableCRDT));
        // Stage.Types and Template.Types each define a Document, hence the full name here and for
        // the template registration.
        this.Register<IStage.Types.IDocument>(() => new Pro.EntityModels.Impl.Stage.Types.Document(enableCRDT));
        this.Register<IProGroupsDocument>(() => new ProGroupsDocument(enableCRDT));
        this.Register<IPresentation>(() => new Presentation(enableCRDT));
        this.Register<IPlaylist>(() => new Playlist(enableCRDT));
        this.Register<ITemplate.Types.IDocument>(() => new Pro.EntityModels.Impl.Template.Types.Document(enableCRDT));
        this.Register<ICalendar>(() => new Calendar(enableCRDT));
        this.Register<IKeyMappingDocument>(() => new KeyMappingDocument(enableCRDT));
        this.Register<IProLabelsDocument>(() => new ProLabelsDocument(enableCRDT));
        this.Register<IMacrosDocument>(() => new MacrosDocument(enableCRDT));
        this.Register<IPropDocument>(() => new PropDocument(enableCRDT));
        this.Register<IProPresenterWorkspace>(() => new ProPresenterWorkspace(enableCRDT));
        this.Register<IPlaylistTemplate>(() => new PlaylistTemplate(enableCRDT));
        this.Register<ITestPatternDocument>(() => new TestPatternDocument(enableCRDT));
        this.Register<ICCLIDocument>(() => new RALVAVIADocument(enableCRDT));
        this.Register<IClearGroupsDocument>(() => new ClearGroupsDocument(enableCRDT));
    }

    /// <summary>
    /// As an explicit interface implementation, this is reachable only through an
    /// IDocumentObjectFactory reference, and it forwards straight to the base class's Generate.
    /// </summary>
    T IDocumentObjectFactory.Generate<T>()
    {
        return base.Generate<T>();
    }
}
