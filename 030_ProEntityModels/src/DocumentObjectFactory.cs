#pragma warning disable // Disable all warnings of the program
using System.Windows;
using System.CodeDom.Compiler;
using Pro.Common;
using System.Runtime.CompilerServices;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    public class DocumentObjectFactory : ObjectFactoryBase<IDocumentObject>, IDocumentObjectFactory
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public DocumentObjectFactory(bool enableCRDT)
        {
            Register<ILibrary>(() => new Library(enableCRDT));
            Register<IEffect.Types.IPreset>(() => new Pro.EntityModels.Effect.Types.Preset(enableCRDT));
            Register<ITransition.Types.IPreset>(() => new Pro.EntityModels.Transition.Types.Preset(enableCRDT));
            Register<ITimersDocument>(() => new TimersDocument(enableCRDT));
            Register<IMessageDocument>(() => new MessageDocument(enableCRDT));
            Register<IStage.Types.IDocument>(() => new Pro.EntityModels.Stage.Types.Document(enableCRDT));
            Register<IProGroupsDocument>(() => new ProGroupsDocument(enableCRDT));
            Register<IPresentation>(() => new Presentation(enableCRDT));
            Register<IPlaylist>(() => new Playlist(enableCRDT));
            Register<ITemplate.Types.IDocument>(() => new Pro.EntityModels.Template.Types.Document(enableCRDT));
            Register<ICalendar>(() => new Calendar(enableCRDT));
            Register<IKeyMappingDocument>(() => new KeyMappingDocument(enableCRDT));
            Register<IProLabelsDocument>(() => new ProLabelsDocument(enableCRDT));
            Register<IMacrosDocument>(() => new MacrosDocument(enableCRDT));
            Register<IPropDocument>(() => new PropDocument(enableCRDT));
            Register<IProPresenterWorkspace>(() => new ProPresenterWorkspace(enableCRDT));
            Register<IPlaylistTemplate>(() => new PlaylistTemplate(enableCRDT));
            Register<ITestPatternDocument>(() => new TestPatternDocument(enableCRDT));
            Register<ICCLIDocument>(() => new RALVAVIADocument(enableCRDT));
            Register<IClearGroupsDocument>(() => new ClearGroupsDocument(enableCRDT));
        }

        T IDocumentObjectFactory.Generate<T>()
        {
            return base.Generate<T>();
        }
    }
}
