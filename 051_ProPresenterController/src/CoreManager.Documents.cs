using System.Linq;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using Proto = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller;

/// <summary>
/// The documents and global settings the engine keeps its own copy of: each is sent whole when it
/// is built at start and again each time its serializer reports a new version.
/// </summary>
public partial class CoreManager
{
    private void SendGlobalBackgroundTransition(Proto.Transition? transition) => SendData(new Proto.SendData { BackgroundTransition = transition });

    private void SendGlobalPropsTransition(Proto.Transition? transition) => SendData(new Proto.SendData { PropsTransition = transition });

    private void SendGlobalMessagesTransition(Proto.Transition? transition) => SendData(new Proto.SendData { MessagesTransition = transition });

    private void SendGlobalForegroundTransition(Proto.Transition? transition) => SendData(new Proto.SendData { ForegroundTransition = transition });

    private void SendGlobalAudioTransition(Proto.Transition? transition) => SendData(new Proto.SendData { AudioTransition = transition });

    private void SendLibraryPlaylistDoc(Proto.PlaylistDocument document) => SendData(new Proto.SendData { LibraryPlaylistDocument = document });

    private void SendAudioPlaylistDoc(Proto.PlaylistDocument document) => SendData(new Proto.SendData { AudioPlaylistDocument = document });

    /// <summary>
    /// An export taken before the media bin's folder changed no longer matches it and is dropped.
    /// </summary>
    private void SendVisualPlaylistDoc(ProPresenter.DO.Playlists.VisualPlaylistCollection.LegacyExport export)
    {
        if (DataVault.VisualPlaylistCollection.Holds(export))
            SendData(new Proto.SendData { VisualPlaylistDocument = export.Document });
    }

    private void SendMessageDocument(Proto.MessageDocument document) => SendData(new Proto.SendData { MessageDocument = document });

    private void SendTimersDocument()
    {
        var document = new Proto.TimersDocument();
        document.Timers.AddRange(DataVault.TimerDocument.Timers.Select(t => t.Serialize()));
        SendData(new Proto.SendData { TimersDocument = document });
    }

    private void SendRALVAVIALayoutData() =>
        SendData(new Proto.SendData { RalvaviaLayout = ProPresenter.DO.Settings.General.Settings.RALVAVIALayoutData.Serialize() });

    private void SendRALVAVIADocument(Proto.RALVAVIADocument document) => SendData(new Proto.SendData { RalvaviaDocument = document });

    private void SendPropGroupsDocument(Proto.PropDocument document) => SendData(new Proto.SendData { PropDocument = document });

    private void SendMacroGroupsDocument(Proto.MacrosDocument document) => SendData(new Proto.SendData { MacrosDocument = document });

    private void SendLiveLook(SerializedLook look) => SendData(new Proto.SendData { LiveLook = look.LookProto });

    private void SendWorkspace(Proto.ProPresenterWorkspace workspace, bool isReload) => SendData(new Proto.SendData { Workspace = workspace });

    /// <summary>
    /// The screens' workspace is sent at once, not through the debouncer that coalesces display
    /// setting changes.
    /// </summary>
    private void SendAllMonitorWorkspaces() => SendWorkspace(OutputConfiguration.Serialize(), false);
}
